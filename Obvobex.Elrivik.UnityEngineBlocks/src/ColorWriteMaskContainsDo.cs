/*
 * Tests whether every flag set in dest is also set in source, by masking source with dest and
 * comparing the result to dest, then stores the answer in result and takes either the default
 * trigger or FALSE.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Rendering;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Checks the "source" for the presence of the flag "dest"
	/// </summary>
	[VisualLogicBlock
	(
		"Contains Flags",
		"UnityEngine/[Enumerations]/ColorWriteMask",
		ParentName = "ColorWriteMask Do" 	
	)]
	[VisualLogicBlockDescription
	(
		"Checks the \"source\" for the presence of the flag \"dest\""
	)]
	public class ColorWriteMaskContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
		
		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both values must be boxed ColorWriteMask. For example, source Red|Green|Blue and
			// dest Red|Blue give an AND of Red|Blue, which equals dest, so the result is true. An
			// empty dest always gives true.
			result.Value = ((ColorWriteMask)source.Value & (ColorWriteMask)dest.Value) == (ColorWriteMask)dest.Value;
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
