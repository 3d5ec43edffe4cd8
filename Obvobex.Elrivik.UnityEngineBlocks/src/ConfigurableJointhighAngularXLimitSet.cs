/*
 * Assigns the input SoftJointLimit to a ConfigurableJoint's highAngularXLimit when In fires and
 * returns the joint on the output so it can feed further blocks; without a joint the error message
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("highAngularXLimit", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets highAngularXLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointhighAngularXLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable highAngularXLimitIn;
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
                // The full struct replaces the joint's current upper limit; a null input value
                // makes this unboxing cast throw instead of going to Error.
                component.highAngularXLimit = (SoftJointLimit)highAngularXLimitIn.Value;
                // The same joint instance is passed on, not a copy.
                ConfigurableJointOut.Value = component;
                ActivateTrigger();
            }
        }
    }
}
