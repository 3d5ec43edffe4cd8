/*
 * Tests two ScreenOrientation values for equality, stores the bool in result and branches on it. A
 * match fires the parameterless ActivateTrigger, while a mismatch fires "FALSE". result is written
 * before either trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two ScreenOrientation enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ScreenOrientation", ParentName = "ScreenOrientation Do")]
    public class ScreenOrientationCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In() {
            // Both inputs are unboxed to ScreenOrientation and compared by value, so Portrait
            // against Portrait gives true and Portrait against LandscapeLeft gives false.
            result.Value = (ScreenOrientation)lhs.Value == (ScreenOrientation)rhs.Value;
			if((bool)result.Value){ActivateTrigger();}else{ActivateTrigger("FALSE");}
        }
    }
}
