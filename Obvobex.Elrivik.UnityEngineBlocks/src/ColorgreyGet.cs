/*
 * Exposes the constant Color.grey, which has the same RGBA (0.5, 0.5, 0.5, 1) as Color.gray, as an
 * output with no inputs that is filled on each read of grey.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return grey (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return grey (Color) property of Color"),
	VisualLogicBlock("grey", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgreyGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "greyOut_onGetValue")]
		public Variable grey;
		
		public void greyOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.grey;
		}
	}
}
