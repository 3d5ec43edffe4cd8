/*
 * Assigns the Vector3 in nextPositionIn to a NavMeshAgent's nextPosition and forwards the same
 * agent through NavMeshAgentOut. A missing agent leads to errorMessage being set and Error firing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("nextPosition", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
	[VisualLogicBlockDescription("Sets nextPosition (Vector3) property of NavMeshAgent")]
	public class NavMeshAgentnextPositionSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
        
		public Variable nextPositionIn;
        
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
	    	    // The Vector3 cast happens before the assignment. If nextPositionIn holds
	    	    // something else, the cast throws and the agent, NavMeshAgentOut and both triggers
	    	    // are all left untouched.
	    	    navMeshAgent.nextPosition = (Vector3)nextPositionIn.Value;
	    	    NavMeshAgentOut.Value = navMeshAgent;
	    	    ActivateTrigger();
	    	}

		}
	}
}
