/*
 * Exposes the particleEmitter shortcut property of a NavMeshAgent as an obsolete-marked logic
 * block. In routes a null, destroyed or wrong-typed agent to Error with a message. Otherwise it
 * writes the agent's particleEmitter to particleemitterOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of NavMeshAgent")]
	public class NavMeshAgentparticleEmitterGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		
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
			// The as-cast gives null for empty or wrong-typed inputs, and Unity's overloaded !=
			// reports destroyed agents as null, so all of them stop here.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// particleEmitter is read through the agent's Component base.
			if (isNotNull) {particleemitterOut.Value = (navMeshAgent as Component).particleEmitter;
			this.ActivateTrigger ();
			}
		}
	}
}
