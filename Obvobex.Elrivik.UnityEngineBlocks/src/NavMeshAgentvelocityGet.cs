/*
 * Samples a NavMeshAgent's current velocity into velocityOut. A missing, wrongly typed or
 * destroyed agent sets the error message and fires "Error" instead. In that case velocityOut keeps
 * its previous value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Return velocity (Vector3) property of NavMeshAgent")]
	[VisualLogicBlock("velocity", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Get")]
	public class NavMeshAgentvelocityGet : LogicBlock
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
  	
            // velocity is the agent's world-space movement in units per second at the moment In
            // runs. It is not updated afterwards, so later frames need another trigger.
            velocityOut.Value = o.velocity;
		
			ActivateTrigger();

		}

        public Variable NavMeshAgentIn;
        /// <summary>
        /// The Parameter attribute declares this output as a Vector3 shown under the name
        /// "velocity".
        /// </summary>
        [Parameter(VariableType.Output, typeof(Vector3), Name="velocity")]
		public Variable velocityOut;
 		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		} 
		
	}
}
