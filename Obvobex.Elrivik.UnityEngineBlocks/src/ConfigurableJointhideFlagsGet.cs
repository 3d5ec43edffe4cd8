/*
 * Outputs the hideFlags value of a ConfigurableJoint through hideflagsOut. A null check on the
 * input joint sets errorMessage and fires Error when it fails.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointhideFlagsGet : LogicBlock
    {
        public Variable ConfigurableJointIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Each call to In reads and casts the input afresh; nothing about the joint is kept
            // between calls.
            UnityEngine.ConfigurableJoint configurableJoint = (ConfigurableJointIn.Value) as UnityEngine.ConfigurableJoint;
            bool b = (configurableJoint != null);

            if (!b)
            {
                errorMessage.Value = ("ConfigurableJoint is NULL");
                ActivateTrigger("Error");
                return;
            }

            if (b)
            {
                // HideFlags is an enum, so storing it in Value boxes a copy, and changing the
                // joint's flags afterwards does not alter the stored output.
                hideflagsOut.Value = (configurableJoint.hideFlags);
                ActivateTrigger();
            }
        }
    }
}
