/*
 * Supplies Vector2.right, which is (1,0), as a pull-style output produced each time the right
 * variable is read; the block has no triggers of its own.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("right", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription("Return right (Vector2) property of Vector2")]
	public class Vector2rightGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "rightOut_onGetValue")]
		public Variable right;

		public void rightOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.right;
		}
	}
}
