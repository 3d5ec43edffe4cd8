/*
 * Reads a NavMeshAgent's desiredVelocity Vector3 into desiredvelocityOut when In fires. If
 * NavMeshAgentIn holds no agent, it takes the error route through errorMessage and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return desiredVelocity (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("desiredVelocity", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentdesiredVelocityGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable desiredvelocityOut;
		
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
	    	// A value that is not a NavMeshAgent, for example the GameObject that carries one,
	    	// gives null here and is reported as "NavMeshAgent is NULL".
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
	    	    // Vector3 is a struct, so this boxes a copy. The output does not change as the
	    	    // agent's velocity changes later.
	    	    desiredvelocityOut.Value = navMeshAgent.desiredVelocity;
	    	    ActivateTrigger();
	    	}

		}
	}
}
