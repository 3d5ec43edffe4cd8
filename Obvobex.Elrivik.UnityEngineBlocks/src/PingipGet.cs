/*
 * Reads the ip string of a Ping that arrives as a loosely typed value and sends it out through
 * ipOut, or reports a missing Ping through errorMessage and the Error exit.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ip",
    path: "UnityEngine/Ping",
    ParentName = "Ping Get")]
	[VisualLogicBlockDescription(
	@"Return ip (String) property of Ping")]        

    public class PingipGet : LogicBlock
    {
        public Variable PingIn;
        [Parameter(VariableType.Outgoing, typeof(System.String), Name="ip")]
        public Variable ipOut;
        [Parameter(VariableType.Outgoing, typeof(System.String), Name="Error Message")]
        public Variable errorMessage; 

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // in less restrictive mode we support unknow object    
				Ping targetObj = PingIn.Value as Ping;
			    
                // The switch key is only ever 0 or 1, so the default case is never taken.
                switch(targetObj==null?0:1)
                {
                 default:
                	return;
                	
                 case 1:     
                 	// Only this branch writes ipOut, so on the Error path the output keeps
                 	// whatever value it held before.
                 	ipOut.Value = targetObj.ip; 
		                    
                    ActivateTrigger();
					break;
				 case 0:
				 	// Any input that is not a Ping lands here, not only null, because the cast
				 	// above uses "as".
				 	errorMessage.Value = "Ping is NULL"; 
				 	ActivateTrigger("Error");
					break;
                }
        }
		
    }
}
