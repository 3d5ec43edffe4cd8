/*
 * Reads a ConfigurableJoint's zMotion enum into the output variable when In fires, or fires Error
 * with a set error message when no usable joint is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("zMotion", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return zMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointzMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable zmotionOut;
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
                // Left in place after later successful runs, since the success path never clears
                // it.
                errorMessage.Value = "ConfigurableJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (componentExists)
            {
                // ConfigurableJointMotion is an enum, so the output receives its value, not a link
                // to the joint's setting.
                zmotionOut.Value = component.zMotion;
                ActivateTrigger();
            }
        }
    }
}
