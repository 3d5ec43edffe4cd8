/*
 * Compares two RuntimePlatform values for equality, stores the boolean in result and branches on
 * it. This block registers TRUE and FALSE triggers instead of Exit and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two RuntimePlatform enumerations
    /// </summary>
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RuntimePlatform", ParentName = "RuntimePlatform Do")]
    [VisualLogicBlockDescriptionAttribute(@"Compares the two RuntimePlatform enumerations")]
    public class RuntimePlatformCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Both inputs are cast to RuntimePlatform, so each must hold that enum. The same
            // platform on both sides gives true, which takes the parameterless trigger. Any two
            // different platforms give false and fire FALSE.
            result.Value = ((RuntimePlatform)lhs.Value == (RuntimePlatform)rhs.Value);

            if ( ((Boolean)result.Value) == true )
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
