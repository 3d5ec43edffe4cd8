/*
 * Publishes the size field of a CharacterInfo as a pull-style output with no entry trigger.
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
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return size (Int32) field of CharacterInfo")]
	public class CharacterInfosizeGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.Out, typeof (Int32), Name = "size")]
		[ParameterEventsAttribute(OnGetValueDelegate="sizeOutOut_onGetValue")]
		public Variable sizeOut;
		public void sizeOutOut_onGetValue(VariableEventArgs args)
		{

			// This throws if the input is empty.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).size;
		}
	}
}
