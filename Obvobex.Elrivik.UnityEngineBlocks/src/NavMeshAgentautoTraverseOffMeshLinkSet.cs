/*
 * Assigns the Boolean from autoTraverseOffMeshLinkIn to a NavMeshAgent's autoTraverseOffMeshLink
 * setting, then passes the same agent on through NavMeshAgentOut. A null or non-agent input goes
 * to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autoTraverseOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets autoTraverseOffMeshLink (Boolean) property of NavMeshAgent")]
	public class NavMeshAgentautoTraverseOffMeshLinkSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
        
		public Variable autoTraverseOffMeshLinkIn;
        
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
	    	    // The cast is evaluated before the assignment, so a value that is not a bool
	    	    // throws before the agent is changed. In that case NavMeshAgentOut is not written
	    	    // and no trigger fires.
	    	    navMeshAgent.autoTraverseOffMeshLink = (bool)autoTraverseOffMeshLinkIn.Value;
	    	    NavMeshAgentOut.Value = navMeshAgent;
	    	    ActivateTrigger();
	    	}

		}
	}
}
