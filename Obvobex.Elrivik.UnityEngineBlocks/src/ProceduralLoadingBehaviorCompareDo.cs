/*
 * Tests two ProceduralLoadingBehavior values for equality, writes the boolean to result, and then
 * branches. A match fires the parameterless trigger. A mismatch fires the FALSE trigger by name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "Compare", Category = "UnityEngine/[Enumerations]/ProceduralLoadingBehavior", ParentName = "ProceduralLoadingBehavior Do")]
	[VisualLogicBlockDescription("Compares the two ProceduralLoadingBehavior enumerations")]
	public class ProceduralLoadingBehaviorCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;

		[Parameter(Name = "result", Type = VariableType.Out, RequiredType = typeof(bool))]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			// Both triggers are registered, but In names only FALSE; the match path uses the
			// parameterless call.
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to the enum and compared by their underlying values, so two
			// boxes holding the same member are equal. A null input throws before result is
			// written.
			result.Value = ((UnityEngine.ProceduralLoadingBehavior) lhs.Value == (UnityEngine.ProceduralLoadingBehavior) rhs.Value);
			// The branch reads result back instead of using a local, so the path taken follows
			// whatever value was stored in the output.
			if ((bool) result.Value)
			{
				base.ActivateTrigger();
			}
			else
			{
				base.ActivateTrigger("FALSE");
			}
		}
	}
}
