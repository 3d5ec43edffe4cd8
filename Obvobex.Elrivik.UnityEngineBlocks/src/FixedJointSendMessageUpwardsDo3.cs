/*
 * Wraps SendMessageUpwards(methodName, options) on a FixedJoint as a visual logic block; it calls
 * the named method without an argument on the joint's GameObject and each ancestor above it. In
 * checks the joint first and, if it is missing, writes errorMessage and fires Error. Otherwise it
 * makes the call, echoes the name and options to their outputs, and stores the joint in result.
 * The Exit and Error triggers are registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[Obsolete]
	[VisualLogicBlockDescription(@"FixedJoint.SendMessageUpwards()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointSendMessageUpwardsDo3 : LogicBlock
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

            // optionsIn is unboxed to the enum, so a null value throws before any message is sent;
            // DontRequireReceiver suppresses the error when no receiver exists.
            instance.SendMessageUpwards ((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			 optionsOut.Value = optionsIn.Value;
			
            result.Value = instance;

            // All outputs are set before this point, so they hold this run's values once the
            // trigger is activated.
            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}
