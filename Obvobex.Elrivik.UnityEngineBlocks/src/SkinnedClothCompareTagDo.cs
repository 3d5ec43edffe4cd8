/*
 * Wraps SkinnedCloth.CompareTag as a visual logic block that branches on the outcome. When In
 * fires, the incoming value is cast to SkinnedCloth and its tag is compared with tagIn. The
 * boolean lands in result, tagIn is echoed to tagOut, and control leaves through one of two output
 * paths.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Object = System.Object;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"SkinnedCloth.CompareTag()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/SkinnedCloth",  ParentName = "[Inherited] SkinnedCloth Do")]
	public class SkinnedClothCompareTagDo : LogicBlock
	{
		public Variable SkinnedClothIn;
		

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(String), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof(String), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;
		

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		

		[EntryTrigger]
		public void In ()
		{
			// This is a direct cast, unlike the as-casts in the sibling blocks. A value of another
			// type throws InvalidCastException here, and a null value fails on the CompareTag
			// call, so neither case reaches a trigger or sets errorMessage.
			UnityEngine.SkinnedCloth SkinnedClothInObj = (UnityEngine.SkinnedCloth)SkinnedClothIn.Value;

			result.Value = SkinnedClothInObj.CompareTag((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			if ((bool)result.Value == true)
			{
				// A match takes the parameterless ActivateTrigger call, while a mismatch names the
				// FALSE trigger explicitly.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
