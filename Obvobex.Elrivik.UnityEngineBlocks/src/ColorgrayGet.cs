/*
 * Exposes the constant Color.gray, RGBA (0.5, 0.5, 0.5, 1), as an output with no inputs.
 * grayOut_onGetValue supplies it whenever gray is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return gray (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return gray (Color) property of Color"),
	VisualLogicBlock("gray", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgrayGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "grayOut_onGetValue")]
		public Variable gray;
		
		public void grayOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.gray;
		}
	}
}
