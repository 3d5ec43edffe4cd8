/*
 * Wraps SendMessage(methodName, options) on a FixedJoint as a visual logic block; it calls the
 * named method without an argument on every MonoBehaviour of the joint's GameObject. In first
 * checks the joint and, if it is missing, writes errorMessage and fires Error. Otherwise it makes
 * the call, echoes the name and options to their outputs, and sets result to the joint. Exit and
 * Error are registered as output triggers at initialization.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointSendMessageDo3 : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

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
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The options value is unboxed to SendMessageOptions, so a null value throws;
            // DontRequireReceiver lets the call pass silently when nothing has the method.
            instance.SendMessage ((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			 optionsOut.Value = optionsIn.Value;
			
            result.Value = instance;

            // All outputs are assigned before this call, so they already hold this run's values
            // when the trigger is activated.
            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
