/*
 * Reads a NavMeshAgent's nextPosition Vector3 into nextpositionOut. If NavMeshAgentIn does not
 * hold a live agent, a fixed message is written and Error fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return nextPosition (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("nextPosition", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentnextPositionGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable nextpositionOut;
		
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
	    	    // Writing the output before ActivateTrigger means downstream blocks read this
	    	    // position. Because the Vector3 is copied, it does not track the agent afterwards.
	    	    nextpositionOut.Value = navMeshAgent.nextPosition;
	    	    ActivateTrigger();
	    	}

		}
	}
}
