/*
 * Reads a NavMeshAgent's steeringTarget Vector3 into steeringtargetOut when In fires. If the agent
 * is null, destroyed or of another type, it takes the errorMessage and Error route.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return steeringTarget (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("steeringTarget", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentsteeringTargetGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable steeringtargetOut;
		
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
	    	var navMeshAgent = NavMeshAgentIn.Value as NavMeshAgent;
	    	var isNotNull = navMeshAgent != null;
	    	if (isNotNull != true) 
	    	{
	    	    errorMessage.Value = "NavMeshAgent is NULL";
	    	    ActivateTrigger("Error");
	    	    return;
	    	}
	    	if (isNotNull == true) 
	    	{
	    	    // The Vector3 is boxed as a copy, so steeringtargetOut keeps this value until In
	    	    // runs again, even if the agent's target changes.
	    	    steeringtargetOut.Value = navMeshAgent.steeringTarget;
	    	    ActivateTrigger();
	    	}

		}
	}
}
