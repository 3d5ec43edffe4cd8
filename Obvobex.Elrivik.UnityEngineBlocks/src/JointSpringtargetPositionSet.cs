/*
 * Writes a new targetPosition into a JointSpring and passes the result on through JointSpringOut.
 * It then fires the normal trigger followed by the custom triggers, which GetUseCustomTriggers
 * turns on by returning true.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("targetPosition", "UnityEngine/JointSpring", ParentName = "JointSpring Set")]
	[VisualLogicBlockDescriptionAttribute("Sets targetPosition (Single) field of JointSpring")]
	public class JointSpringtargetPositionSet : LogicBlock
	{
		public Variable JointSpringIn;
		public Variable targetPositionIn;
		public Variable JointSpringOut;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
		// JointSpring is a struct, so target is a copy: the change reaches only JointSpringOut,
		// never whatever filled JointSpringIn. targetPositionIn must hold a boxed float; a boxed
		// int or double throws InvalidCastException.
		JointSpring target = (JointSpring)JointSpringIn.Value;
		target.targetPosition = (float)targetPositionIn.Value;
		JointSpringOut.Value = target;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
