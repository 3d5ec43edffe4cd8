/*
 * A visual logic block that reads a ConfigurableJoint's angularXMotion setting into an output
 * variable when its In trigger fires; a missing or wrong-typed input instead sets an error message
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("angularXMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return angularXMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularXMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularxmotionOut;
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
            // The as cast yields null for anything that is not a ConfigurableJoint, and Unity's
            // overloaded null comparison also treats a destroyed joint as null, so both take the
            // Error path.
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
                angularxmotionOut.Value = component.angularXMotion;
                ActivateTrigger();
            }
        }
    }
}
