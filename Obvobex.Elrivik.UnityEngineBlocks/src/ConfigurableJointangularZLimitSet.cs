/*
 * Writes a SoftJointLimit from the input into a ConfigurableJoint's angularZLimit when In fires,
 * then passes the joint through to the output; a missing joint yields the error message and the
 * Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("angularZLimit", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets angularZLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointangularZLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularZLimitIn;
        public Variable ConfigurableJointOut;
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
                // Every field of the limit is replaced at once, so to change one field read the
                // limit with the Get block, edit it and feed it back; a null or unrelated input
                // makes the cast throw.
                component.angularZLimit = (SoftJointLimit)angularZLimitIn.Value;
                ConfigurableJointOut.Value = component;
                ActivateTrigger();
            }
        }
    }
}
