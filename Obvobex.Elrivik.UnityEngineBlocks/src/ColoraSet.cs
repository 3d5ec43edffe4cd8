/*
 * When In fires, this block copies the Color on ColorIn, replaces its alpha with aIn, writes the
 * copy to ColorOut, and then fires the block's triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Sets a (Single) field of Color</summary>
	[VisualLogicBlockDescription("Sets a (Single) field of Color"),
	VisualLogicBlock("a", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColoraSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable aIn;
		public Variable ColorOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Color is a struct, so only this local copy changes. ColorIn keeps its old alpha, and
			// only ColorOut gets the new one.
			Color Color = (Color)ColorIn.Value;
			Color.a = (float)aIn.Value;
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
