/*
 * Exposes the constant Color.magenta, RGBA (1, 0, 1, 1), as an output with no inputs.
 * magentaOut_onGetValue supplies it whenever magenta is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return magenta (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return magenta (Color) property of Color"),
	VisualLogicBlock("magenta", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColormagentaGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "magentaOut_onGetValue")]
		public Variable magenta;
		
		public void magentaOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.magenta;
		}
	}
}
