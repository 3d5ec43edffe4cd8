/*
 * Wraps SendMessageUpwards(methodName, value) on a FixedJoint as a visual logic block; it calls
 * the named method with value on the joint's GameObject and on each ancestor above it. In sends a
 * missing joint to the Error trigger with a message. Otherwise it makes the call, echoes the name
 * and value to their outputs, and stores the joint in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[VisualLogicBlockDescription(@"FixedJoint.SendMessageUpwards()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[Obsolete]
    public class FixedJointSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.InputVariable, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.OutputVariable, typeof(object), Name = "value")]
        public Variable valueOut;

        public Variable result;

        //-----------------

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //-----------------

        [EntryTrigger]
        public void In()
        {
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            // Unity's == overload also treats a destroyed joint as null.
            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument Unity uses RequireReceiver, logging an error when no
            // MonoBehaviour on this GameObject or its ancestors has the method.
            instance.SendMessageUpwards ((string)methodNameIn.Value, valueIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			 valueOut.Value = valueIn.Value;
			
            // SendMessageUpwards returns nothing, so result carries the joint itself onward.
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
