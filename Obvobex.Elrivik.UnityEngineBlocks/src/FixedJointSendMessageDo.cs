/*
 * Wraps SendMessage(methodName, value, options) on a FixedJoint as a visual logic block. In takes
 * the joint and routes a missing one to the Error trigger with a message. Otherwise it asks Unity
 * to call the named method, with value as its argument, on every MonoBehaviour attached to the
 * joint's GameObject. All three inputs are echoed to matching outputs, and result is set to the
 * joint before ActivateTrigger is called with no trigger name.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointSendMessageDo : LogicBlock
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

        [Parameter(VariableType.InputVariable, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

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
            // as yields null for a value that is not a FixedJoint, and Unity's == overload treats
            // a destroyed joint as null, so both cases take the Error path.
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // optionsIn is unboxed into the enum, so a null options value throws here; with
            // RequireReceiver, Unity logs an error when no component has the method.
            instance.SendMessage ((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			 valueOut.Value = valueIn.Value;
			 optionsOut.Value = optionsIn.Value;
			
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
