/*
 * Tests two JointProjectionMode inputs for equality, stores the bool in result and routes flow to
 * TRUE or FALSE accordingly.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Compares the two JointProjectionMode enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/JointProjectionMode", ParentName = "JointProjectionMode Do")]
	public class JointProjectionModeCompareDo : LogicBlock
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
			result.Value = ((global::UnityEngine.JointProjectionMode)lhs.Value == (global::UnityEngine.JointProjectionMode)rhs.Value);
			// The equal case uses the no-argument trigger while the unequal case names FALSE;
			// result is already written before either fires.
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
