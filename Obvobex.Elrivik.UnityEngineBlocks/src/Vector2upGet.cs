/*
 * Supplies Vector2.up, which is (0,1), as a pull-style output produced each time the up variable
 * is read; the block has no triggers of its own.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("up", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription(
		"Return up (Vector2) property of Vector2")]
	public class Vector2upGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "upOut_onGetValue")]
		public Variable up;

		public void upOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.up;
		}
	}
}
