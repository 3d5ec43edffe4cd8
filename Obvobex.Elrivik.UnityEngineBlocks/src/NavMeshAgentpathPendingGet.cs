/*
 * Reads a NavMeshAgent's pathPending flag into pathpendingOut when In fires. If NavMeshAgentIn
 * holds no agent, it reports the problem through errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return pathPending (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("pathPending", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentpathPendingGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable pathpendingOut;
		
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// The "Error" name registered here is the one In passes to ActivateTrigger. Renaming
			// one without the other breaks the error branch.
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
	    	    pathpendingOut.Value = navMeshAgent.pathPending;
	    	    ActivateTrigger();
	    	}

		}
	}
}
