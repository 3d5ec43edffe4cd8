/*
 * When In fires, this block copies the Color on ColorIn, sets its blue component to bIn, writes
 * the copy to ColorOut, and fires the block's triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets b (Single) field of Color</summary>
	[VisualLogicBlockDescription("Sets b (Single) field of Color"),
	VisualLogicBlock("b", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColorbSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable bIn;
		public Variable ColorOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Color is a struct, so editing this local leaves ColorIn's value unchanged. Only
			// ColorOut receives the new blue.
			Color Color = (Color)ColorIn.Value;
			Color.b = (float)bIn.Value;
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
