/*
 * Exposes the constant Color.green, RGBA (0, 1, 0, 1), as an output with no inputs.
 * greenOut_onGetValue supplies it each time green is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return green (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return green (Color) property of Color"),
	VisualLogicBlock("green", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgreenGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "greenOut_onGetValue")]
		public Variable green;
		
		public void greenOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.green;
		}
	}
}
