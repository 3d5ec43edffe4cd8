/*
 * Reads a NavMeshAgent's baseOffset float into baseoffsetOut when In fires. If no agent is
 * connected, it reports "NavMeshAgent is NULL" through errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return baseOffset (Single) property of NavMeshAgent")]
	[VisualLogicBlock("baseOffset", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentbaseOffsetGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable baseoffsetOut;
		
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
	    	    // The float is boxed into the output as a snapshot. Later changes to the agent's
	    	    // baseOffset do not show up in baseoffsetOut until In runs again.
	    	    baseoffsetOut.Value = navMeshAgent.baseOffset;
	    	    ActivateTrigger();
	    	}

		}
	}
}
