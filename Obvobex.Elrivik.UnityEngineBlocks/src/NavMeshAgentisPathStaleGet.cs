/*
 * Reads a NavMeshAgent's isPathStale flag into ispathstaleOut. A missing agent is reported through
 * errorMessage followed by the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isPathStale", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	[VisualLogicBlockDescription("Return isPathStale (Boolean) property of NavMeshAgent")]
	public class NavMeshAgentisPathStaleGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable ispathstaleOut;
		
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
	    	// Unity's overloaded equality applies here because of the NavMeshAgent type. A
	    	// reference to a destroyed agent therefore counts as null and goes to Error rather
	    	// than throwing on the property read.
	    	var isNotNull = navMeshAgent != null;
	    	if (isNotNull != true) 
	    	{
	    	    errorMessage.Value = "NavMeshAgent is NULL";
	    	    ActivateTrigger("Error");
	    	    return;
	    	}
	    	if (isNotNull == true) 
	    	{
	    	    ispathstaleOut.Value = navMeshAgent.isPathStale;
	    	    ActivateTrigger();
	    	}

		}
	}
}
