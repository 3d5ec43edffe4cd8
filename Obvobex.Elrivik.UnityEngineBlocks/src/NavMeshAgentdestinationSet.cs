/*
 * Assigns a Vector3 to a NavMeshAgent's destination, then hands the same agent on through
 * NavMeshAgentOut so later blocks can chain on it. A null, wrongly typed or destroyed agent sets
 * the error message and fires "Error" without touching the agent or the output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Sets destination (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("destination", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	public class NavMeshAgentdestinationSet : LogicBlock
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
  	
            // This is an unboxing cast, so destinationIn must hold a boxed Vector3; null or any
            // other type throws here. Setting destination makes the agent plan a new path.
            o.destination = (Vector3)destinationIn.Value;
		
			// NavMeshAgentOut is written only after the assignment succeeds, so it always carries
			// the updated agent.
			NavMeshAgentOut.Value = o;
			
			ActivateTrigger();

		}

        public Variable NavMeshAgentIn;
 		public Variable destinationIn;
        public Variable NavMeshAgentOut;
 		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		} 
		
	}
}
