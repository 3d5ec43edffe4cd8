/*
 * Tests two ColorSpace values for equality and stores the bool in result. It then routes control
 * by that value: the unnamed trigger on a match, FALSE otherwise.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Compare","UnityEngine/[Enumerations]/ColorSpace",ParentName="ColorSpace Do"), VisualLogicBlockDescription("Compares the two ColorSpace enumerations")]public class ColorSpaceCompareDo : LogicBlock {

	public Variable lhs;

	public Variable rhs;

	[Parameter(VariableType.Output, typeof(bool), Name="result")]
	public Variable result;
		

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}
		
	[EntryTrigger]
	public void In()
	{
		// Both inputs are unboxed to ColorSpace, so a null input throws before result is set.
		result.Value = ((global::UnityEngine.ColorSpace)lhs.Value == (global::UnityEngine.ColorSpace)rhs.Value);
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
