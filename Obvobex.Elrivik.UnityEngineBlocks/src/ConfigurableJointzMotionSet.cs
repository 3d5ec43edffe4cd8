/*
 * Sets a ConfigurableJoint's zMotion from the input enum when In fires and returns the joint on
 * the output for chaining; a missing joint skips the write, sets the error message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("zMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets zMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointzMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable zMotionIn;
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
                // The unboxing cast runs after the joint check, so a null or unrelated input
                // throws here rather than reaching Error.
                component.zMotion = (ConfigurableJointMotion)zMotionIn.Value;
                // Assigned only on success, so after Error the output keeps its earlier value.
                ConfigurableJointOut.Value = component;
                ActivateTrigger();
            }
        }
    }
}
