/*
 * Exposes the targetPosition float of a JointSpring as a pulled output: each read of
 * targetpositionOut runs the delegate named in its attribute, which recomputes the value from
 * JointSpringIn without any entry trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("targetPosition", "UnityEngine/JointSpring", ParentName = "JointSpring Get")]
	[VisualLogicBlockDescriptionAttribute("Return targetPosition (Single) field of JointSpring")]
	public class JointSpringtargetPositionGet : LogicBlock
	{
		public Variable JointSpringIn;

		[ParameterEventsAttribute(OnGetValueDelegate = "targetpositionOutOut_onGetValue")]
		public Variable targetpositionOut;

		public void targetpositionOutOut_onGetValue (VariableEventArgs args)
		{
		// Unboxing needs a boxed JointSpring; a null or differently typed input throws here.
		args.variableValue = ((JointSpring)JointSpringIn.Value).targetPosition;
		}
	}
}
