/*
 * Tests two RenderTextureReadWrite values for equality and stores the bool in result. It fires the
 * no-argument trigger on a match and FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/RenderTextureReadWrite", ParentName = "RenderTextureReadWrite Do")]
[VisualLogicBlockDescription("Compares the two RenderTextureReadWrite enumerations")]
public class RenderTextureReadWriteCompareDo : LogicBlock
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
	
	[EntryTrigger]
	public void In()
	{
		// Linear against sRGB gives false, and Linear against Linear gives true. A null on either
		// side throws here instead of reaching a trigger.
		result.Value = ((RenderTextureReadWrite)lhs.Value == (RenderTextureReadWrite)rhs.Value);
		if ((bool)result.Value)
		{
			ActivateTrigger();
			// Without this return, a match would fire both triggers.
			return;
		}
		ActivateTrigger("FALSE");
	}
}
}
