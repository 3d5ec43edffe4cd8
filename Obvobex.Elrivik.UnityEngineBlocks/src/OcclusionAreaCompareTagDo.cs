/*
 * Wraps Unity's CompareTag as a visual logic block with two outcomes. The In entry trigger reads
 * an OcclusionArea and a tag string from its input variables, stores the comparison in result and
 * echoes the tag to tagOut. It then branches on the stored result. OnInitializeDefaultData
 * registers the TRUE and FALSE output triggers that this branch targets.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.CompareTag()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
	public class OcclusionAreaCompareTagDo : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast, not an as cast, so this block has no Error path of its own
			// and the input must already hold an OcclusionArea.
			var OcclusionAreaInValue = (OcclusionArea)OcclusionAreaIn.Value;
			result.Value = OcclusionAreaInValue.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// Reads back the bool just stored in result. A false comparison fires FALSE, and a
			// true one fires the default trigger.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
