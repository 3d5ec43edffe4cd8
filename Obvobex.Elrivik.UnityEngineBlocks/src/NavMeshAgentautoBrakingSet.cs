/*
 * Sets a NavMeshAgent's autoBraking flag from autoBrakingIn, then hands the same agent reference
 * on through NavMeshAgentOut so that later blocks can keep working on it. When no agent arrives,
 * it writes an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets autoBraking (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("autoBraking", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	public class NavMeshAgentautoBrakingSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
        
		public Variable autoBrakingIn;
        
		public Variable NavMeshAgentOut;
        
				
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
	    	    // The bool cast runs before NavMeshAgentOut is written and before any trigger
	    	    // fires. If autoBrakingIn does not hold a bool, the block stops here with the
	    	    // agent unchanged and nothing passed on.
	    	    navMeshAgent.autoBraking = (bool)autoBrakingIn.Value;
	    	    NavMeshAgentOut.Value = navMeshAgent;
	    	    ActivateTrigger();
	    	}

		}
	}
}
