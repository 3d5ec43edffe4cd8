/*
 * Reads a NavMeshAgent's destination into destinationOut when the entry trigger fires. The input
 * is cast with as, so a missing value, a value of another type, or a destroyed agent (which
 * Unity's overloaded == reports as null) takes the Error branch instead. On that branch
 * destinationOut keeps whatever value it held before.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Return destination (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("destination", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentdestinationGet : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            UnityEngine.NavMeshAgent o = this.NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
		    if (o == null)
            {
                // The message is stored before the trigger fires, so blocks on the Error branch
                // can already read it.
                this.errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
  	
            // The Vector3 is written before ActivateTrigger, so blocks reached from there read the
            // current destination.
            destinationOut.Value = o.destination;
		
			ActivateTrigger();

		}

        public Variable NavMeshAgentIn;
 		public Variable destinationOut;
 		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		} 
		
	}
}
