/*
 * Triggered block: on In it takes a copy of the input Vector2, replaces its y with yIn, writes the
 * copy to Vector2Out, and fires the plain trigger followed by the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Sets y (Single) field of Vector2")]
	[VisualLogicBlock("y", "Math/Vector2", ParentName = "Vector2 Set")]
	public class Vector2ySet : LogicBlock
	{
		public Variable Vector2In;	
		public Variable yIn;	
		public Variable Vector2Out;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{				
			Vector2 value = (Vector2)Vector2In.Value;
			// Vector2 is a struct, so only the local copy changes and Vector2In keeps its old
			// value: (1,2) with y 5 puts (1,5) on Vector2Out. yIn must hold a float for this cast
			// to succeed.
			value.y = (float)yIn.Value;
			Vector2Out.Value = value;				
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}		
	}
}
