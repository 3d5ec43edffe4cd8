/*
 * Supplies Vector2.zero, which is (0,0), as a pull-style output produced each time the zero
 * variable is read; the block has no triggers of its own.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Return zero (Vector2) property of Vector2")]
	[VisualLogicBlock("zero", "Math/Vector2", ParentName = "Vector2 Get")]
	public class Vector2zeroGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
		public Variable zero;

		public void zeroOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.zero;
		}
	}
}
