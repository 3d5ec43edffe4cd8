/*
 * Exposes the flipped field of a CharacterInfo as an output computed when it is read, with no
 * entry trigger.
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
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return flipped (Boolean) field of CharacterInfo")]
	public class CharacterInfoflippedGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.Out, typeof (Boolean), Name = "flipped")]
		[ParameterEventsAttribute(OnGetValueDelegate="flippedOutOut_onGetValue")]
		public Variable flippedOut;
		public void flippedOutOut_onGetValue(VariableEventArgs args)
		{

			// The input must hold a boxed CharacterInfo, because unboxing null or another type
			// throws.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).flipped;
		}
	}
}
