/*
 * Exposes Vector2.kEpsilon as a pull-style output: the block has no entry trigger, and the handler
 * supplies the constant whenever the kEpsilon variable is read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("kEpsilon", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription("Return kEpsilon (Single) field of Vector2")]
	public class Vector2kEpsilonGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler method by string, so the two names must stay in step.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "kEpsilonOut_onGetValue")]
		public Variable kEpsilon;

		public void kEpsilonOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Vector2.kEpsilon;
		}
	}
}
