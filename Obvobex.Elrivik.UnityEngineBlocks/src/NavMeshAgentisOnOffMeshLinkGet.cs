/*
 * Reads a NavMeshAgent's isOnOffMeshLink flag into isonoffmeshlinkOut when In fires. If no agent
 * is supplied, the fixed message "NavMeshAgent is NULL" goes to errorMessage and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isOnOffMeshLink (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("isOnOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentisOnOffMeshLinkGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable isonoffmeshlinkOut;
		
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
	    	    // The output is written before ActivateTrigger runs, so blocks connected
	    	    // downstream see the fresh flag rather than the value from an earlier call.
	    	    isonoffmeshlinkOut.Value = navMeshAgent.isOnOffMeshLink;
	    	    ActivateTrigger();
	    	}

		}
	}
}
