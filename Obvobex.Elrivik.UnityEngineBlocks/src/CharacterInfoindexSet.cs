/*
 * Replaces the index of a CharacterInfo and outputs the changed copy, then fires the no-argument
 * trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"index",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets index (Int32) field of CharacterInfo")]
	public class CharacterInfoindexSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (Int32), Name = "index")]
		public Variable indexIn;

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
			// This works on an unboxed copy. Input index 5 with indexIn 7 yields an output index
			// of 7, while CharacterInfoIn still holds 5.
			CharacterInfo instance = (CharacterInfo)CharacterInfoIn.Value;
			instance.index = (Int32)indexIn.Value;
			CharacterInfoOut.Value = instance;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		/// <summary>
		/// Returning true pairs with the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
