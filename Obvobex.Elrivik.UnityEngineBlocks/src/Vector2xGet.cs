/*
 * Pull-style block with no triggers. Whenever xOut is read, the handler casts the current
 * Vector2In value to Vector2 and returns its x component.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Return x (Single) field of Vector2")]
	[VisualLogicBlock("x", "Math/Vector2", ParentName = "Vector2 Get")]
	public class Vector2xGet : LogicBlock
	{
		public Variable Vector2In;

		[ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
		public Variable xOut;

		public void xOutOut_onGetValue(VariableEventArgs args)
		{
			// The input is re-read on every request, so (2,7) yields 2. A non-Vector2 input throws
			// here.
			args.variableValue = ((Vector2)Vector2In.Value).x;
		}
	}
}
