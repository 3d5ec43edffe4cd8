/*
 * Compares two AnimationBlendMode values and routes flow by the outcome. The boolean goes to
 * result first, then a true result takes the parameterless trigger call and a false one fires
 * FALSE.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/AnimationBlendMode", ParentName = "AnimationBlendMode Do")]
    [VisualLogicBlockDescription("Compares the two AnimationBlendMode enumerations")]
    public class AnimationBlendModeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;

        [ParameterAttribute(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

		[EntryTrigger]
		public void In()
		{
			// Both sides are unboxed, so a null or non-AnimationBlendMode value throws here; for
			// example Blend against Additive yields false.
			result.Value = (UnityEngine.AnimationBlendMode)lhs.Value == (UnityEngine.AnimationBlendMode)rhs.Value;

			// Branches on the value just stored, so result is always set before either trigger
			// fires.
			if ((bool)result.Value)
			    ActivateTrigger();
            else ActivateTrigger("FALSE");
		}
	}
}
