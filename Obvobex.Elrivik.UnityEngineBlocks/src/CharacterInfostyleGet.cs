/*
 * Exposes the style (FontStyle) field of a CharacterInfo as an output computed each time it is
 * read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"style",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return style (FontStyle) field of CharacterInfo")]
	public class CharacterInfostyleGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		[Parameter(VariableType.Out, typeof (FontStyle), Name = "style")]
		[ParameterEventsAttribute(OnGetValueDelegate="styleOutOut_onGetValue")]
		public Variable styleOut;
		public void styleOutOut_onGetValue(VariableEventArgs args)
		{

			// The input is unboxed on demand. An empty input, or one holding another type, makes
			// this cast throw instead of yielding a default.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).style;
		}
	}
}
