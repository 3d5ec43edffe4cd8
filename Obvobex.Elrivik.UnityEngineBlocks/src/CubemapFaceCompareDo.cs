/*
 * Checks whether two CubemapFace values are the same face, writes the outcome to result and
 * branches on it, with FALSE taken on a mismatch.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("Compare","UnityEngine/[Enumerations]/CubemapFace",ParentName="CubemapFace Do"), VisualLogicBlockDescription("Compares the two CubemapFace enumerations")]public class CubemapFaceCompareDo : LogicBlock {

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
		// Equality compares the enums' underlying values, and a null input makes the unboxing cast
		// throw.
		result.Value = ((global::UnityEngine.CubemapFace)lhs.Value == (global::UnityEngine.CubemapFace)rhs.Value);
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
