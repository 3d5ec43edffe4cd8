/*
 * Reads a NavMeshAgent's remainingDistance float into remainingdistanceOut. If there is no agent,
 * it writes the fixed "NavMeshAgent is NULL" text to errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return remainingDistance (Single) property of NavMeshAgent")]
	[VisualLogicBlock("remainingDistance", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentremainingDistanceGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable remainingdistanceOut;
		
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
	    	    // The float is boxed as a snapshot at call time. The output keeps this number
	    	    // until In runs again, even while the agent moves.
	    	    remainingdistanceOut.Value = navMeshAgent.remainingDistance;
	    	    ActivateTrigger();
	    	}

		}
	}
}
