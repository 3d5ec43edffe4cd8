/*
 * Reads the uv Rect of a CharacterInfo into a pull-style graph output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngineRuntime = Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"uv",
		"UnityEngine/CharacterInfo",
		ParentName = "CharacterInfo Get"),
	UnityEngineRuntime.VisualLogicBlockDescription(@"Return uv (Rect) field of CharacterInfo")]
	public class CharacterInfouvGet : LogicBlock
	{
		[Parameter (VariableType.In, typeof (CharacterInfo), Name = "CharacterInfo")]
		public Variable CharacterInfoIn;

		/// <summary>
		/// The delegate is found by the string name uvOutOut_onGetValue, so renaming the method
		/// breaks the link unless this text changes too.
		/// </summary>
		[Parameter(VariableType.Out, typeof (Rect), Name = "uv")]
		[ParameterEventsAttribute(OnGetValueDelegate="uvOutOut_onGetValue")]
		public Variable uvOut;
		public void uvOutOut_onGetValue(VariableEventArgs args)
		{

			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).uv;
		}
	}
}
