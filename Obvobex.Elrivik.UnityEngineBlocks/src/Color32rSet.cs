/*
 * Makes a copy of the input Color32 with its red byte replaced by rIn, writes the copy to
 * Color32Out, and then fires the exit trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("r", "UnityEngine/Color32", ParentName = "Color32 Set")]
	[VisualLogicBlockDescription("Sets r (Byte) field of Color32")]
	public class Color32rSet : LogicBlock
    {
		public Variable	Color32In;
		public Variable	rIn;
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
			// Color32 is a struct, so this local is a copy, and setting r.r leaves the color held
			// by Color32In unchanged.
			Color32 r = (Color32)Color32In.Value;
			r.r = (Byte)rIn.Value;
			Color32Out.Value = r;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
}
