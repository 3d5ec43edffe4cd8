/*
 * Sets the hideFlags of a NavMeshAgent from a logic graph. In rejects a null, destroyed or
 * wrong-typed agent through Error with a message. Otherwise it assigns hideFlagsIn to the agent,
 * passes the agent out on NavMeshAgentOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
	public class NavMeshAgenthideFlagsSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.InputProperty, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable NavMeshAgentOut;
		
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
			// Empty, wrong-typed and destroyed inputs all land here, through the as-cast and
			// Unity's overloaded !=.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// hideFlagsIn must hold a boxed HideFlags value for the unboxing cast; the flags
			// change this agent object itself.
			if (isNotNull) {(navMeshAgent as UnityEngine.Object).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			// Same agent reference, typed as UnityEngine.Object, handed on for chaining.
			NavMeshAgentOut.Value = (navMeshAgent as UnityEngine.Object);
			this.ActivateTrigger ();
			}
		}
	}
}
