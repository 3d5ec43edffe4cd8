/*
 * Supplies the width (Single) field of a CharacterInfo through an output computed only when read.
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
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return width (Single) field of CharacterInfo")]
	public class CharacterInfowidthGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.Out, typeof (Single), Name = "width")]
		[ParameterEventsAttribute(OnGetValueDelegate="widthOutOut_onGetValue")]
		public Variable widthOut;
		public void widthOutOut_onGetValue(VariableEventArgs args)
		{

			// The input must hold a boxed CharacterInfo. Unboxing an empty or mismatched value
			// throws here rather than returning 0.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).width;
		}
	}
}
