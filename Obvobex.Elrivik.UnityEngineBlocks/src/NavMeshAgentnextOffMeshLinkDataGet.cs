/*
 * Reads the OffMeshLinkData for a NavMeshAgent's next off-mesh link into nextoffmeshlinkdataOut
 * when In fires. If there is no agent, it fills errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return nextOffMeshLinkData (OffMeshLinkData) property of NavMeshAgent")]
	[VisualLogicBlock("nextOffMeshLinkData", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentnextOffMeshLinkDataGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable nextoffmeshlinkdataOut;
		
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
	    	    // The struct is boxed as a copy, so reading nextoffmeshlinkdataOut later returns
	    	    // the data from this call, not the agent's current state.
	    	    nextoffmeshlinkdataOut.Value = navMeshAgent.nextOffMeshLinkData;
	    	    ActivateTrigger();
	    	}

		}
	}
}
