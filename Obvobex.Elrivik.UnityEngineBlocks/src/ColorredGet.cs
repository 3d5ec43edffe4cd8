/*
 * Exposes the constant Color.red, RGBA (1, 0, 0, 1), as an output with no inputs.
 * redOut_onGetValue supplies it each time red is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return red (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return red (Color) property of Color"),
	VisualLogicBlock("red", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorredGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "redOut_onGetValue")]
		public Variable red;
		
		public void redOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.red;
		}
	}
}
