/*
 * Builds a ColorWriteMask by OR-ing in one flag for each boolean input that is true, writes it to
 * result, then fires the default trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Rendering;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Builds value from selected flags
	/// </summary>
	[VisualLogicBlock
	(
		"Build Flags",
		"UnityEngine/[Enumerations]/ColorWriteMask",
		ParentName = "ColorWriteMask Do" 	
	)]
	[VisualLogicBlockDescription
	(
		"Builds value from selected flags"
	)]
	public class ColorWriteMaskContainsDo1 : LogicBlock
	{
		public Variable AlphaIn;
		public Variable BlueIn;
		public Variable GreenIn;
		public Variable RedIn;
		public Variable AllIn;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Starting from zero means that all-false inputs give an empty mask. For example,
			// AlphaIn and RedIn true give Alpha|Red, and AllIn true yields All whatever the other
			// inputs hold. Each input must be a boxed bool.
			ColorWriteMask res = 0;
			if((bool)AlphaIn.Value)
				res = res | ColorWriteMask.Alpha;
			if((bool)BlueIn.Value)
				res = res | ColorWriteMask.Blue;
			if((bool)GreenIn.Value)
				res = res | ColorWriteMask.Green;
			if((bool)RedIn.Value)
				res = res | ColorWriteMask.Red;
			if((bool)AllIn.Value)
				res = res | ColorWriteMask.All;
			
			result.Value = res;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
