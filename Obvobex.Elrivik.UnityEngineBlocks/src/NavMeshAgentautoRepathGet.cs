/*
 * Reads a NavMeshAgent's autoRepath flag into autorepathOut when In fires. A missing agent is
 * reported through errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return autoRepath (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("autoRepath", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentautoRepathGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable autorepathOut;
		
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
	    	// navMeshAgent is typed as NavMeshAgent, so this comparison uses Unity's overloaded
	    	// equality. An agent whose component has been destroyed therefore also counts as null
	    	// and is sent to Error.
	    	var isNotNull = navMeshAgent != null;
	    	if (isNotNull != true) 
	    	{
	    	    errorMessage.Value = "NavMeshAgent is NULL";
	    	    ActivateTrigger("Error");
	    	    return;
	    	}
	    	if (isNotNull == true) 
	    	{
	    	    autorepathOut.Value = navMeshAgent.autoRepath;
	    	    ActivateTrigger();
	    	}

		}
	}
}
