/*
 * Exposes the constant Color.white, RGBA (1, 1, 1, 1), as an output with no inputs, supplied by
 * whiteOut_onGetValue on every read of white.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return white (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return white (Color) property of Color"),
	VisualLogicBlock("white", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorwhiteGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "whiteOut_onGetValue")]
		public Variable white;
		
		public void whiteOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.white;
		}
	}
}
