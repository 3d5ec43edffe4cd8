/*
 * Compares two TextureFormat values for equality, stores the bool in result and branches: a match
 * fires the parameterless trigger, a mismatch fires "FALSE".
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Compares the two TextureFormat enumerations")]
	[VisualLogicBlock(@"Compare", @"UnityEngine/[Enumerations]/TextureFormat", ParentName = @"TextureFormat Do")]
	public class TextureFormatCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(System.Boolean), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In () {
			
			// Both inputs are unboxed to TextureFormat, so a null input throws before any trigger
			// fires.
			result.Value = ((UnityEngine.TextureFormat)lhs.Value == (UnityEngine.TextureFormat)rhs.Value);
			if ((bool)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
			
		}
	}
}
