/*
 * Writes a float into a NavMeshAgent's stoppingDistance and passes the same agent on through
 * NavMeshAgentOut. A null, wrongly typed or destroyed agent instead sets the error message and
 * fires "Error" with no change made.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Sets stoppingDistance (Single) property of NavMeshAgent")]
	[VisualLogicBlock("stoppingDistance", "UnityEngine/NavMeshAgent", ParentName="NavMeshAgent Set")]
	public class NavMeshAgentstoppingDistanceSet : LogicBlock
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
  	
            // (Single) here is an unboxing conversion, not a numeric one. A boxed float works, but
            // a boxed int 2 or a boxed double 2.0 throws InvalidCastException rather than
            // converting to 2f.
            o.stoppingDistance = (Single)stoppingDistanceIn.Value;
		
			// The same agent reference is forwarded only after the write succeeds, so downstream
			// blocks see the new stopping distance.
			NavMeshAgentOut.Value = o;
			
			ActivateTrigger();

		}

        public Variable NavMeshAgentIn;
 		public Variable stoppingDistanceIn;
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
