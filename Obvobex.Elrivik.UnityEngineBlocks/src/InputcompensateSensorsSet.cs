/*
 * Writes a Boolean into Input.compensateSensors when its entry trigger fires, then passes control
 * on through its output triggers.
 */
#pragma warning disable 109

using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Sets compensateSensors (Boolean) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("compensateSensors", "UnityEngine/Input", ParentName = "Input Set")]
	[VisualLogicBlockDescriptionAttribute("Sets compensateSensors (Boolean) property of Input")]
	public class InputcompensateSensorsSet : LogicBlock
	{
		
		public Variable compensateSensors;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null or non-Boolean value makes this cast throw before any trigger fires; the
			// write comes first so later blocks see the new setting.
			Input.compensateSensors = (bool)compensateSensors.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
	
}
