/*
 * Exposes the constant Color.yellow as an output with no inputs. Its value is RGBA (1, 0.92,
 * 0.016, 1), not pure (1, 1, 0, 1).
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return yellow (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return yellow (Color) property of Color"),
	VisualLogicBlock("yellow", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColoryellowGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "yellowOut_onGetValue")]
		public Variable yellow;
		
		public void yellowOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.yellow;
		}
	}
}
