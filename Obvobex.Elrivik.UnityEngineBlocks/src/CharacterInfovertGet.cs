/*
 * Exposes the vert Rect of a CharacterInfo as an output evaluated when read, with no trigger of
 * its own.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"vert",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return vert (Rect) field of CharacterInfo")]
	public class CharacterInfovertGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.Out, typeof (Rect), Name = "vert")]
		[ParameterEventsAttribute(OnGetValueDelegate="vertOutOut_onGetValue")]
		public Variable vertOut;
		public void vertOutOut_onGetValue(VariableEventArgs args)
		{

			// Each read unboxes a fresh copy, so changes to the input show up on the next read.
			// The input must hold a CharacterInfo.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).vert;
		}
	}
}
