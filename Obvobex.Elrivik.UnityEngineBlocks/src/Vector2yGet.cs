/*
 * Pull-style block with no triggers. Whenever yOut is read, the handler casts the current
 * Vector2In value to Vector2 and returns its y component.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Return y (Single) field of Vector2")]
	[VisualLogicBlock("y", "Math/Vector2", ParentName = "Vector2 Get")]
	public class Vector2yGet : LogicBlock
	{
		public Variable Vector2In;

		[ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
		public Variable yOut;

		public void yOutOut_onGetValue(VariableEventArgs args)
		{
			// The input is re-read on every request, so (2,7) yields 7. A non-Vector2 input throws
			// here.
			args.variableValue = ((Vector2)Vector2In.Value).y;
		}
	}
}
