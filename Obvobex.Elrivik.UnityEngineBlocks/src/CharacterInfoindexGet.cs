/*
 * Provides the index field of a CharacterInfo to the graph, computed when the output is read
 * rather than on a trigger.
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
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return index (Int32) field of CharacterInfo")]
	public class CharacterInfoindexGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.Out, typeof (Int32), Name = "index")]
		[ParameterEventsAttribute(OnGetValueDelegate="indexOutOut_onGetValue")]
		public Variable indexOut;
		public void indexOutOut_onGetValue(VariableEventArgs args)
		{

			// Each request reads a fresh unboxed copy, so the result follows the current input. A
			// null or non-CharacterInfo input makes the cast throw.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).index;
		}
	}
}
