/*
 * Sets a NavMeshAgent's baseOffset from the float in baseOffsetIn and forwards the agent through
 * NavMeshAgentOut so the next block gets the same object. A missing agent fires Error with a fixed
 * message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets baseOffset (Single) property of NavMeshAgent")]
	[VisualLogicBlock("baseOffset", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	public class NavMeshAgentbaseOffsetSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
        
		public Variable baseOffsetIn;
        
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
	    	    // The float cast expects baseOffsetIn to already hold a float. If the cast throws,
	    	    // the agent keeps its old offset, NavMeshAgentOut stays as it was and no trigger
	    	    // fires.
	    	    navMeshAgent.baseOffset = (float)baseOffsetIn.Value;
	    	    NavMeshAgentOut.Value = navMeshAgent;
	    	    ActivateTrigger();
	    	}

		}
	}
}
