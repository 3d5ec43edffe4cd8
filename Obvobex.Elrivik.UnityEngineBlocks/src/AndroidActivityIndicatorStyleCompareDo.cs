/*
 * Compares two enum values received through Variable inputs, once for
 * AndroidActivityIndicatorStyle and once for WebCamFlags. Each block writes the equality to a bool
 * output before it branches. Both blocks register TRUE and FALSE triggers. The equal case goes
 * through the parameterless ActivateTrigger call, and FALSE is named explicitly otherwise.
 */
using Obvobex.Elrivik.Runtime;
// Unity namespaces
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two AndroidActivityIndicatorStyle enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AndroidActivityIndicatorStyle",
                      ParentName = "AndroidActivityIndicatorStyle Do")]
    public class AndroidActivityIndicatorStyleCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Both values are unboxed to the enum type, so a null input throws here instead of
            // reaching FALSE; equal underlying values give true.
            result.Value = ((AndroidActivityIndicatorStyle) lhs.Value == (AndroidActivityIndicatorStyle) rhs.Value);

            if ((bool) result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    [VisualLogicBlockDescription("Compares the two WebCamFlags enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/WebCamFlags", ParentName = "WebCamFlags Do")]
    public class WebCamFlagsCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Equality compares the whole value, so two flag combinations that differ in any
            // single bit are unequal even when they share other flags.
            result.Value = ((WebCamFlags) lhs.Value == (WebCamFlags) rhs.Value);

            if ((bool) result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
