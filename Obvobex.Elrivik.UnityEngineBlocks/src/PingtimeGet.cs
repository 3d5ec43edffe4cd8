/*
 * Outputs the time value of a Ping as an Int32 through timeOut, or sends a null or non-Ping input
 * to the Error exit with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("time",
    path: "UnityEngine/Ping",
    ParentName = "Ping Get")]
	[VisualLogicBlockDescription(
	@"Return time (Int32) property of Ping")]        

    public class PingtimeGet : LogicBlock
    {
        public Variable PingIn;
        public Variable timeOut;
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
			    
                // The key is only 0 or 1, so the default return never runs and each call fires
                // exactly one exit.
                switch(targetObj==null?0:1)
                {
                 default:
                	return;
                	
                 case 1:     
                 	// Read this once isDone is true; before that the value does not hold a
                 	// finished result.
                 	timeOut.Value = targetObj.time; 
		                    
                    ActivateTrigger();
					break;
				 case 0:
				 	// Only this branch writes errorMessage, and timeOut keeps its previous value
				 	// on this path.
				 	errorMessage.Value = "Ping is NULL"; 
				 	ActivateTrigger("Error");
					break;
                }
        }
		
    }
}
