/*
 * Reads angularYLimit from a ConfigurableJoint into an output variable whenever In fires, or
 * reports a missing joint through the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("angularYLimit", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return angularYLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointangularYLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularylimitOut;
        [Parameter(VariableType.String, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var component = ConfigurableJointIn.Value as ConfigurableJoint;
            bool componentExists = component != null;

            if (!componentExists)
            {
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (componentExists)
            {
                // SoftJointLimit is a struct, so the output holds a snapshot of the limit;
                // changing it does not affect the joint until it is written back, for example
                // through the matching Set block.
                angularylimitOut.Value = component.angularYLimit;
                ActivateTrigger();
            }
        }
    }
}
