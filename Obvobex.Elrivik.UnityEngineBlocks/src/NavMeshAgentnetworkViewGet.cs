/*
 * Exposes the networkView shortcut property of a NavMeshAgent as an obsolete-marked logic block.
 * In sends a null, destroyed or wrong-typed agent to Error with a message. Otherwise it copies the
 * agent's networkView into networkviewOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockAttribute("networkView", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	[VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of NavMeshAgent")]
	public class NavMeshAgentnetworkViewGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.NetworkView), Name="networkView")]
		public Variable networkviewOut;
		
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
			// Both the as-cast, for empty or wrong-typed input, and Unity's overloaded !=, for a
			// destroyed agent, lead to this branch.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// networkView is read through the agent's Component base.
			if (isNotNull) {networkviewOut.Value = (navMeshAgent as Component).networkView;
			this.ActivateTrigger ();
			}
		}
	}
}
