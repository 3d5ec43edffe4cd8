/*
 * Exposes the hingeJoint shortcut property of a NavMeshAgent as an obsolete-marked logic block. In
 * sends a null, destroyed or wrong-typed agent to Error with a message. Otherwise it copies the
 * agent's hingeJoint into hingejointOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgenthingeJointGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var navMeshAgent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent ;
			bool isNotNull = navMeshAgent != null;
			// The as-cast yields null for empty or wrong-typed inputs, and Unity's overloaded !=
			// counts a destroyed agent as null, so each takes the Error route.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// hingeJoint is read through the agent's Component base.
			if (isNotNull) {hingejointOut.Value = (navMeshAgent as Component).hingeJoint;
			this.ActivateTrigger ();
			}
		}
	}
}
