/*
 * Compares two SpritePackingMode values held in Variables, writes the boolean outcome to result,
 * and sends flow to a true or a false exit based on that outcome.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/SpritePackingMode", ParentName = "SpritePackingMode Do")]
	[VisualLogicBlockDescription("Compares the two SpritePackingMode enumerations")]
	public class SpritePackingModeCompareDo : LogicBlock
	{
		public Variable lhs;

		public Variable rhs;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("TRUE");
			base.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both casts unbox Variable.Value, so a null on either side throws here before result
			// is written.
			result.Value = ((SpritePackingMode)lhs.Value == (SpritePackingMode)rhs.Value);
			// The branch reads back the value just stored in result, so the chosen exit always
			// matches the published output.
			if ((bool)result.Value)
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
