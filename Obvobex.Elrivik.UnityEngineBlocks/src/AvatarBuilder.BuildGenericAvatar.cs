/*
 * Wraps AvatarBuilder.BuildGenericAvatar as a visual logic block. Entering In builds an Avatar
 * from the GameObject and root-motion transform name inputs and stores it in result. It then
 * copies both inputs to the matching outputs, activates the default trigger and then the custom
 * triggers. It makes no null check and registers no Error trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockAttribute("BuildGenericAvatar", "UnityEngine/AvatarBuilder", ParentName="AvatarBuilder Do")]
    [VisualLogicBlockDescriptionAttribute("AvatarBuilder.BuildGenericAvatar()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - go (GameObject)\r\n"+
        " - rootMotionTransformName (String)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - go (GameObject)\r\n"+
        " - rootMotionTransformName (String)\r\n"+
        " - result (Avatar)\r\n")]
    public class AvatarBuilderBuildGenericAvatarDo : LogicBlock {
        public Variable goIn = new Variable(VariableType.DynamicValue, typeof(GameObject));
        public Variable goOut = new Variable(VariableType.DynamicValue, typeof(GameObject));
        public Variable rootMotionTransformNameIn = new Variable(VariableType.DynamicValue, typeof(string));
        public Variable rootMotionTransformNameOut = new Variable(VariableType.DynamicValue, typeof(string));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(Avatar));

        /// <summary>
        /// Only "Exit" is registered, so this block has no separate branch for bad inputs.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In() {
            // A goIn value that is neither null nor a GameObject makes the cast throw
            // InvalidCastException before any output is written. A null value is passed on to
            // BuildGenericAvatar unchanged.
            result.Value = AvatarBuilder.BuildGenericAvatar((GameObject)goIn.Value, (string)rootMotionTransformNameIn.Value);

            // The echoes are written only after the build call returns, so a call that throws
            // leaves every output as it was.
            goOut.Value = goIn.Value;
            rootMotionTransformNameOut.Value = rootMotionTransformNameIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true makes the runtime use custom triggers for this block, matching the
        /// ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
