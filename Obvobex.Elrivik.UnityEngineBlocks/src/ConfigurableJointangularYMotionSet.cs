/*
 * Sets a ConfigurableJoint's angularYMotion from the input variable when In fires and hands the
 * joint to the output for chaining; if no joint arrives, the error message is set and Error fires
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("angularYMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets angularYMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularYMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularYMotionIn;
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
                // The enum unboxing cast throws on a null input rather than routing to Error.
                component.angularYMotion = (ConfigurableJointMotion)angularYMotionIn.Value;
                // The output is only assigned on success, so after an Error it still holds
                // whatever the last successful run put there.
                ConfigurableJointOut.Value = component;
                ActivateTrigger();
            }
        }
    }
}
