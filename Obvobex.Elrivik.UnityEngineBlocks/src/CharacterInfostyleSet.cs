/*
 * Sets the FontStyle of a CharacterInfo and passes the altered struct to the output, then fires
 * the default and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"style",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets style (FontStyle) field of CharacterInfo")]
	public class CharacterInfostyleSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (FontStyle), Name = "style")]
		public Variable styleIn;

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
			// Both casts are unboxing conversions: styleIn must hold a FontStyle and
			// CharacterInfoIn a CharacterInfo. The edit touches only the local copy, not the input
			// variable's value.
			instance.style = (FontStyle)styleIn.Value;
			CharacterInfoOut.Value = instance;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		/// <summary>
		/// Opts into custom triggers, matching ActivateCustomTriggers in In.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
