/*
 * Copies a NavMeshAgent's autoTraverseOffMeshLink flag into autotraverseoffmeshlinkOut each time
 * In fires. If NavMeshAgentIn holds no agent, it fills errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return autoTraverseOffMeshLink (Boolean) property of NavMeshAgent")]
	[VisualLogicBlock("autoTraverseOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentautoTraverseOffMeshLinkGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable autotraverseoffmeshlinkOut;
		
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered here. The "Error" name must match the string
			// passed to ActivateTrigger in In, or the error path has no registered output.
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
	    	    autotraverseoffmeshlinkOut.Value = navMeshAgent.autoTraverseOffMeshLink;
	    	    ActivateTrigger();
	    	}

		}
	}
}
