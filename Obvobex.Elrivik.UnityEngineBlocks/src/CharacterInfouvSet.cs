/*
 * Assigns a Rect to the uv field of a CharacterInfo and outputs the changed struct. The input
 * variable keeps the old value because the struct is unboxed into a copy.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"uv",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets uv (Rect) field of CharacterInfo")]
	public class CharacterInfouvSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (Rect), Name = "uv")]
		public Variable uvIn;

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
			// uvIn must hold a boxed Rect. A null value makes this unboxing throw before any
			// output is written or any trigger fires.
			instance.uv = (Rect)uvIn.Value;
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
