/*
 * Makes a copy of the input Color32 with its blue byte replaced by bIn, writes the copy to
 * Color32Out, and then fires the exit trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("b", "UnityEngine/Color32", ParentName = "Color32 Set")]
	[VisualLogicBlockDescription("Sets b (Byte) field of Color32")]
	public class Color32bSet : LogicBlock
    {
		public Variable	Color32In;
		public Variable	bIn;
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
			// Color32 is a struct, so this local is a copy, and setting b.b leaves the color held
			// by Color32In unchanged.
			Color32 b = (Color32)Color32In.Value;
			b.b = (Byte)bIn.Value;
			Color32Out.Value = b;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
