/*
 * Reads a NavMeshAgent's hasPath flag into haspathOut. If the agent input is empty, destroyed or
 * of another type, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hasPath (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("hasPath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgenthasPathGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable haspathOut;
		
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
	    	// The early return keeps the error branch from falling through, so Error is the only
	    	// trigger this call fires and haspathOut keeps its previous value.
	    	if (isNotNull != true) 
	    	{
	    	    errorMessage.Value = "NavMeshAgent is NULL";
	    	    ActivateTrigger("Error");
	    	    return;
	    	}
	    	if (isNotNull == true) 
	    	{
	    	    haspathOut.Value = navMeshAgent.hasPath;
	    	    ActivateTrigger();
	    	}

		}
	}
}
