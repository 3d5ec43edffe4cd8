/*
 * Compares two FullScreenMovieScalingMode values for equality as a visual logic block. The In
 * entry trigger stores the outcome in the boolean result output and then fires one of two
 * branches, so later blocks can read the stored value or follow the branch.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FullScreenMovieScalingMode",
        ParentName = "FullScreenMovieScalingMode Do")]
    [VisualLogicBlockDescription("Compares the two FullScreenMovieScalingMode enumerations")]
    public class FullScreenMovieScalingModeCompareDo : LogicBlock {
        [Parameter(VariableType.Input, typeof(FullScreenMovieScalingMode), Name = "lhs")]
        public Variable lhs;
        
        [Parameter(VariableType.Input, typeof(FullScreenMovieScalingMode), Name = "rhs")]
        public Variable rhs;
        
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE are registered as the block's two outgoing branches.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            result.Value = (FullScreenMovieScalingMode)lhs.Value == (FullScreenMovieScalingMode)rhs.Value;
            // The branch reads back the value it just stored, so the result output and the branch
            // taken always agree; true uses the unnamed ActivateTrigger call, and false names
            // FALSE.
            if ((bool)result.Value) {
                ActivateTrigger();
            }
            else {
                ActivateTrigger("FALSE");
            }
        }
    }
}
