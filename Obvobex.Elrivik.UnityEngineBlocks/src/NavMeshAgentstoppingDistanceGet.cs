/*
 * Reads a NavMeshAgent's stoppingDistance into stoppingdistanceOut. A missing, wrongly typed or
 * destroyed agent sets the error message and fires "Error", leaving the output unchanged.
 * Otherwise the float is stored before ActivateTrigger continues the flow.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Return stoppingDistance (Single) property of NavMeshAgent")]
	[VisualLogicBlock("stoppingDistance", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentstoppingDistanceGet : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            UnityEngine.NavMeshAgent o = this.NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
		    if (o == null)
            {
                this.errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
  	
            // stoppingDistance is measured in world units. The agent halts once it is that close
            // to its destination, so a value of 0.5 stops it half a unit short.
            stoppingdistanceOut.Value = o.stoppingDistance;
		
			ActivateTrigger();

		}

        public Variable NavMeshAgentIn;
 		public Variable stoppingdistanceOut;
 		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		} 
		
	}
}
