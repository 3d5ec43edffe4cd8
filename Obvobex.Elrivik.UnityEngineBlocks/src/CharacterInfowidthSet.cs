/*
 * Sets the Single width of a CharacterInfo and passes the result on as a new value, firing the
 * default trigger and then the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"width",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Set"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Sets width (Single) field of CharacterInfo")]
	public class CharacterInfowidthSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.In, typeof (Single), Name = "width")]
		public Variable widthIn;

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
			// widthIn must hold a boxed Single. A boxed Double or Int32 fails this unboxing cast
			// even when the number fits, because unboxing needs the exact type.
			instance.width = (Single)widthIn.Value;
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
