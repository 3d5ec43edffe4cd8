/*
 * Wraps the two-argument SendMessage(methodName, value) on a FixedJoint as a visual logic block.
 * In checks the joint and sends a missing one to the Error trigger with a message. Otherwise Unity
 * calls the named method with value on every MonoBehaviour of the joint's GameObject. The method
 * name and value are echoed to outputs, and result is set to the joint.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[Obsolete]
	[VisualLogicBlockDescription(@"FixedJoint.SendMessage()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointSendMessageDo1 : LogicBlock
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
            // A value of another type becomes null through as, and a destroyed joint compares
            // equal to null.
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no options argument Unity uses RequireReceiver, so it logs an error when
            // nothing on the GameObject has the method.
            instance.SendMessage ((string)methodNameIn.Value, valueIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			 valueOut.Value = valueIn.Value;
			
            // result holds the joint itself, not a return value, since SendMessage returns
            // nothing.
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
