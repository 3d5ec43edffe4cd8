/*
 * Sets the size field of a CharacterInfo from an Int32 input and emits the result as a new
 * CharacterInfo value.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"size",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets size (Int32) field of CharacterInfo")]
	public class CharacterInfosizeSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (Int32), Name = "size")]
		public Variable sizeIn;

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
			CharacterInfo instance = (CharacterInfo)CharacterInfoIn.Value;
			// The change lands on the local copy only, so downstream blocks must read
			// CharacterInfoOut to see it. With size 12 in and sizeIn 16, only the output shows 16.
			instance.size = (Int32)sizeIn.Value;
			// The output is assigned before either trigger call, so it is in place when they run.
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
