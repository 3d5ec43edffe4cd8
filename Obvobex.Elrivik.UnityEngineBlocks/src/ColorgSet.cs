/*
 * When In fires, this block copies the Color on ColorIn, sets its green component to gIn, writes
 * the copy to ColorOut, and fires the block's triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets g (Single) field of Color</summary>
	[VisualLogicBlockDescription("Sets g (Single) field of Color"),
	VisualLogicBlock("g", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColorgSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable gIn;
		public Variable ColorOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color Color = (Color)ColorIn.Value;
			Color.g = (float)gIn.Value;
			// ColorOut is written before any trigger fires, so blocks run by those triggers see
			// the updated color.
			ColorOut.Value = Color;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	}
}
