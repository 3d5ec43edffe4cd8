/*
 * Exposes Component.CompareTag as a visual logic block. When the In entry trigger fires, it reads
 * a GUITexture and a tag string from its input variables, stores the comparison in result, copies
 * the tag to its output, and chooses the outgoing trigger from the outcome.
 * OnInitializeDefaultData registers the TRUE and FALSE triggers before In can fire them.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[VisualLogicBlockDescription("GUITexture.CompareTag()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class GUITextureCompareTagDo : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(String)), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, (typeof(Boolean)), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger()]
		public void In()
		{
			var _Component = (GUITexture)GUITextureIn.Value;
			result.Value = (_Component.CompareTag(((string)tagIn.Value)));
			tagOut.Value = tagIn.Value;
			// The Boolean stored in result just above is unboxed again to pick the branch. A
			// non-matching tag skips the early return and reaches the FALSE trigger.
			if(((bool)result.Value))
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
		}
	}
}
