/*
 * Exposes Unity's constant Color.black, RGBA (0, 0, 0, 1), as an output with no inputs. The
 * handler below supplies it whenever black is read.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>Return black (Color) property of Color</summary>
	[VisualLogicBlockDescription("Return black (Color) property of Color"),
	VisualLogicBlock("black", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorblackGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "blackOut_onGetValue")]
		public Variable black;
		
		public void blackOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.black;
		}
	}
}
