/*
 * Replaces the vert Rect of a CharacterInfo and emits the modified copy, then fires the default
 * and custom triggers in that order.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"vert",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets vert (Rect) field of CharacterInfo")]
	public class CharacterInfovertSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (Rect), Name = "vert")]
		public Variable vertIn;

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
			// Unboxing copies the struct. An input vert of (0,0,8,8) with vertIn (0,0,16,16) puts
			// the new Rect on the output and leaves the old one on the input.
			CharacterInfo instance = (CharacterInfo)CharacterInfoIn.Value;
			instance.vert = (Rect)vertIn.Value;
			CharacterInfoOut.Value = instance;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		/// <summary>
		/// Enables custom triggers for this block.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
