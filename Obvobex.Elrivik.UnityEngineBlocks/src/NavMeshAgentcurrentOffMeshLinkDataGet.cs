/*
 * Reads the OffMeshLinkData for the link a NavMeshAgent is currently on and puts it into
 * currentoffmeshlinkdataOut. If there is no agent, it writes a fixed message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return currentOffMeshLinkData (OffMeshLinkData) property of NavMeshAgent")]
	[VisualLogicBlock("currentOffMeshLinkData", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentcurrentOffMeshLinkDataGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable currentoffmeshlinkdataOut;
		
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
	    	    // OffMeshLinkData is a struct, so the output holds a copy taken at this moment
	    	    // rather than a live view that follows the agent.
	    	    currentoffmeshlinkdataOut.Value = navMeshAgent.currentOffMeshLinkData;
	    	    ActivateTrigger();
	    	}

		}
	}
}
