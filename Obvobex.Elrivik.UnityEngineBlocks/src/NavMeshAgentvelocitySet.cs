/*
 * Overwrites a NavMeshAgent's velocity with a Vector3 and forwards the same agent through
 * NavMeshAgentOut. A null, wrongly typed or destroyed agent sets the error message and fires
 * "Error" with no change made.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
	[VisualLogicBlock("velocity", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
    [VisualLogicBlockDescription("Sets velocity (Vector3) property of NavMeshAgent")]
	public class NavMeshAgentvelocitySet : LogicBlock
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
  	
            // Writing velocity directly replaces the agent's current movement. The unboxing cast
            // needs a boxed Vector3; null or another type throws before the agent or any output
            // changes.
            o.velocity = (Vector3)velocityIn.Value;
		
			// NavMeshAgentOut is set only after the velocity write succeeds.
			NavMeshAgentOut.Value = o;
			
			ActivateTrigger();

		}

        public Variable NavMeshAgentIn;
        /// <summary>
        /// The attribute declares this input as a Vector3 named "velocity", matching the cast in
        /// In.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Vector3), Name="velocity")]
        public Variable velocityIn;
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
