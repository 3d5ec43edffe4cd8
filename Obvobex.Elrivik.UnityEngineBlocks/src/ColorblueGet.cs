/*
 * Exposes the constant Color.blue, RGBA (0, 0, 1, 1), as an output with no inputs or triggers.
 * blueOut_onGetValue fills it each time blue is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return blue (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return blue (Color) property of Color"),
	VisualLogicBlock("blue", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorblueGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "blueOut_onGetValue")]
		public Variable blue;
		
		public void blueOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.blue;
		}
	}
}
