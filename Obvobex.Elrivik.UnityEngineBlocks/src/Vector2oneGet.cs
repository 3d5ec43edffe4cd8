/*
 * Supplies Vector2.one, which is (1,1), as a pull-style output produced each time the one variable
 * is read; the block has no triggers of its own.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("one", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription(
		"Return one (Vector2) property of Vector2")]
	public class Vector2oneGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "oneOut_onGetValue")]
		public Variable one;

		public void oneOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.one;
		}
	}
}
