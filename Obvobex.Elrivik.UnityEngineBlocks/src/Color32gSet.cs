/*
 * Makes a copy of the input Color32 with its green byte replaced by gIn, writes the copy to
 * Color32Out, and then fires the exit trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("g", "UnityEngine/Color32", ParentName = "Color32 Set")]
	[VisualLogicBlockDescription("Sets g (Byte) field of Color32")]
	public class Color32gSet : LogicBlock
    {
		public Variable	Color32In;
		public Variable	gIn;
		public Variable	Color32Out;

		[Parameter(VariableType.OutputParameter, typeof(String), Name= "Error Message")]
		public Variable   errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Color32 is a struct, so this local is a copy, and setting g.g leaves the color held
			// by Color32In unchanged.
			Color32 g = (Color32)Color32In.Value;
			g.g = (Byte)gIn.Value;
			Color32Out.Value = g;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
