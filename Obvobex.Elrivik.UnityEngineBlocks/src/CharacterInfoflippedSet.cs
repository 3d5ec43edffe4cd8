/*
 * Writes a new flipped value into a CharacterInfo and emits the modified struct. Because
 * CharacterInfo is a struct, the change exists only in the output variable.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"flipped",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets flipped (Boolean) field of CharacterInfo")]
	public class CharacterInfoflippedSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (Boolean), Name = "flipped")]
		public Variable flippedIn;

		[Parameter(VariableType.Out, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoOut;

		[Parameter(VariableType.Out, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing copies the struct, so the value held by CharacterInfoIn stays as it was.
			// For example, input flipped false with flippedIn true gives an output reading true,
			// while the input still reads false.
			CharacterInfo instance = (CharacterInfo)CharacterInfoIn.Value;
			instance.flipped = (Boolean)flippedIn.Value;
			CharacterInfoOut.Value = instance;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
