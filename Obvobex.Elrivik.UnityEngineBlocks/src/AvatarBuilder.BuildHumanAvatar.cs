/*
 * Exposes AvatarBuilder.BuildHumanAvatar as a visual logic block. In takes a GameObject and a
 * HumanDescription, builds a humanoid Avatar into result and passes both inputs through to their
 * outputs. Only after that does it activate the default trigger and the custom triggers. Like the
 * generic variant, it checks nothing and has only an "Exit" output trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockAttribute("BuildHumanAvatar", "UnityEngine/AvatarBuilder", ParentName="AvatarBuilder Do")]
    [VisualLogicBlockDescriptionAttribute("AvatarBuilder.BuildHumanAvatar()\r\n"+
        "\r\n"+
        "Input parameters:\r\n"+
        " - go (GameObject)\r\n"+
        " - monoHumanDescription (HumanDescription)\r\n"+
        "\r\n"+
        "Output parameters:\r\n"+
        " - go (GameObject)\r\n"+
        " - monoHumanDescription (HumanDescription)\r\n"+
        " - result (Avatar)\r\n")]
    public class AvatarBuilderBuildHumanAvatarDo : LogicBlock {
        public Variable goIn = new Variable(VariableType.DynamicValue, typeof(GameObject));
        public Variable goOut = new Variable(VariableType.DynamicValue, typeof(GameObject));
        public Variable monoHumanDescriptionIn = new Variable(VariableType.DynamicValue, typeof(HumanDescription));
        public Variable monoHumanDescriptionOut = new Variable(VariableType.DynamicValue, typeof(HumanDescription));
        public Variable result = new Variable(VariableType.DynamicValue, typeof(Avatar));

        /// <summary>
        /// There is no "Error" trigger, so invalid input cannot be routed to a separate path.
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In() {
            // HumanDescription is a struct, so an empty (null) monoHumanDescriptionIn makes the
            // unboxing cast throw NullReferenceException. A wrong type throws
            // InvalidCastException.
            result.Value = AvatarBuilder.BuildHumanAvatar((GameObject)goIn.Value, (HumanDescription)monoHumanDescriptionIn.Value);

            // The outputs mirror the inputs only after a successful build, so downstream blocks
            // never see echoes from a failed call.
            goOut.Value = goIn.Value;
            monoHumanDescriptionOut.Value = monoHumanDescriptionIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Enables the custom trigger set that In fires after the default trigger.
        /// </summary>
        public override bool GetUseCustomTriggers() {
            return true;
        }
    }
}
