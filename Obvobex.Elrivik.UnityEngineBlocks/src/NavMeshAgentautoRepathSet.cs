/*
 * Writes autoRepathIn into a NavMeshAgent's autoRepath flag and forwards the agent through
 * NavMeshAgentOut for chaining. With no agent, it leaves every output except errorMessage
 * untouched and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets autoRepath (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("autoRepath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	public class NavMeshAgentautoRepathSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
        
		public Variable autoRepathIn;
        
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
	    	    // The message is stored before Error fires, so blocks wired to Error can already
	    	    // read the text when they run.
	    	    errorMessage.Value = "NavMeshAgent is NULL";
	    	    ActivateTrigger("Error");
	    	    return;
	    	}
	    	if (isNotNull == true) 
	    	{
	    	    navMeshAgent.autoRepath = (bool)autoRepathIn.Value;
	    	    NavMeshAgentOut.Value = navMeshAgent;
	    	    ActivateTrigger();
	    	}

		}
	}
}
