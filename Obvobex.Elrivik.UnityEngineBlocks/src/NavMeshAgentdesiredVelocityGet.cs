using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return desiredVelocity (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("desiredVelocity", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Get")]
	public class NavMeshAgentdesiredVelocityGet : LogicBlock
	{
		public Variable NavMeshAgentIn;

		public Variable desiredvelocityOut;
		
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
	    	// The "as" cast turns a missing or wrong-typed input into null, which sends control to
	    	// the Error trigger.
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
	    	    // The value is copied at call time, so downstream blocks see the velocity as it
	    	    // was when this block ran.
	    	    desiredvelocityOut.Value = point.desiredVelocity;
	    	    ActivateTrigger();
	    	}

		}
	}
}
