/*
 * Tests whether a cloth renderer's game object has a given tag, and routes flow on the answer. In
 * stores the Boolean in result, echoes the tag, then fires one of two triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CompareTag", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.CompareTag()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[Obsolete]
	public class ClothRendererCompareTagDo: Obvobex.Elrivik.Runtime.LogicBlock 
	{
		public Variable ClothRendererIn;
		
		[Parameter(VariableType.ExitData, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.EntryData, typeof(System.String), Name = "tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.ExitData, typeof(System.String), Name = "tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.ExitData, typeof(System.Boolean), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			// These names replace the Exit/Error pair used by the sibling blocks. In fires FALSE
			// by name for a non-match and calls the unnamed ActivateTrigger for a match.
			this.RegisterOutputTrigger ("TRUE");
			this.RegisterOutputTrigger ("FALSE");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast is direct, so an input holding another type raises InvalidCastException
			// here rather than reaching a trigger.
			UnityEngine.ClothRenderer __clothRendererInValue = (UnityEngine.ClothRenderer)ClothRendererIn.Value;
			result.Value = __clothRendererInValue.CompareTag(((System.String)tagIn.Value));
			tagOut.Value = tagIn.Value;
			// The branch reads back the bool that CompareTag just stored. For example, tag
			// "Player" on an object tagged Player takes the first branch.
			if((bool)result.Value) {
				ActivateTrigger();
			}
			else {
				ActivateTrigger("FALSE");
			}
		}
	}
}
