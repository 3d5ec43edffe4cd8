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
	    	// A wrong-typed or empty input becomes null here and leads to the Error path instead
	    	// of an exception.
	    	var point = NavMeshAgentIn.Value as NavMeshAgent;
	    	var condition1 = point != null;
	    	if (condition1 != true) 
	    	{
	    	    errorMessage.Value = "NavMeshAgent is NULL";
	    	    ActivateTrigger("Error");
	    	    return;
	    	}
	    	if (condition1 == true) 
	    	{
	    	    // The unboxing cast throws if the input does not hold a Vector3, and it throws
	    	    // before the agent is passed on or Exit fires.
	    	    point.nextPosition = (Vector3)nextPositionIn.Value;
	    	    // Passes the same agent on so further Set blocks can be chained.
	    	    NavMeshAgentOut.Value = point;
	    	    ActivateTrigger();
	    	}

		}
	}
}
