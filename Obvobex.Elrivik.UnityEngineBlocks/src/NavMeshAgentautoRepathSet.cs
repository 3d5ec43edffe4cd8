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
	    	// When the input is missing or not a NavMeshAgent, the cast gives null and the block
	    	// fires Error.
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
	    	    // The unboxing cast throws if the input is null or not a bool, which stops the
	    	    // block before Exit.
	    	    point.autoRepath = (bool)autoRepathIn.Value;
	    	    // Passes the same agent on so Set blocks can be chained.
	    	    NavMeshAgentOut.Value = point;
	    	    ActivateTrigger();
	    	}

		}
	}
}
