/*
 * Exposes the constant Color.cyan, RGBA (0, 1, 1, 1), as an output with no inputs.
 * cyanOut_onGetValue supplies it on every read of cyan.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return cyan (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return cyan (Color) property of Color"),
	VisualLogicBlock("cyan", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorcyanGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "cyanOut_onGetValue")]
		public Variable cyan;
		
		public void cyanOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.cyan;
		}
	}
}
