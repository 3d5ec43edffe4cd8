using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return remainingDistance (Single) property of NavMeshAgent")]
	[VisualLogicBlock("remainingDistance", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentremainingDistanceGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable remainingdistanceOut;
		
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
	    	// If the input is missing or is not an agent, the result is null and the block reports
	    	// Error.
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
	    	    // The float is boxed, so downstream blocks must unbox it as float and not as
	    	    // double.
	    	    remainingdistanceOut.Value = point.remainingDistance;
	    	    ActivateTrigger();
	    	}

		}
	}
}
