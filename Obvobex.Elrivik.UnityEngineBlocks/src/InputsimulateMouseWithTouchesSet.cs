/*
 * On its entry trigger, writes a Boolean into Input.simulateMouseWithTouches and then fires its
 * default trigger followed by its custom triggers.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Sets simulateMouseWithTouches (Boolean) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("simulateMouseWithTouches", "UnityEngine/Input", ParentName = "Input Set")]
	[VisualLogicBlockDescriptionAttribute("Sets simulateMouseWithTouches (Boolean) property of Input")]
	public class InputsimulateMouseWithTouchesSet : LogicBlock
	{
		
		public Variable simulateMouseWithTouches;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The unboxing cast throws on null or non-Boolean input, and nothing here catches it,
			// so no trigger fires in that case.
			Input.simulateMouseWithTouches = (bool)simulateMouseWithTouches.Value;
			ActivateTrigger();
			// Runs after the default trigger, so downstream activation happens in that order.
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
	
}
