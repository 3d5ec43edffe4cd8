/*
 * Outputs the lowAngularXLimit of a ConfigurableJoint whenever In fires, then fires the success
 * trigger; a missing or destroyed joint instead sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("lowAngularXLimit", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return lowAngularXLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointlowAngularXLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable lowangularxlimitOut;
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
                // Set before the trigger so the Error path can read it.
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (componentExists)
            {
                // The value read is a copy of the SoftJointLimit struct, so editing the output
                // does not move the joint's lower limit until it goes back through the Set block.
                lowangularxlimitOut.Value = component.lowAngularXLimit;
                ActivateTrigger();
            }
        }
    }
}
