/*
 * Reads whether a Ping has finished and writes that bool to isdoneOut, or takes Error when the
 * input is null or not a Ping; a graph can poll this before reading the ping time.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isDone",
    path: "UnityEngine/Ping",
    ParentName = "Ping Get")]
	[VisualLogicBlockDescription(
	@"Return isDone (Boolean) property of Ping")]        

    public class PingisDoneGet : LogicBlock
    {
        public Variable PingIn;
        public Variable isdoneOut;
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
                 	// The flag is boxed at this moment, so the output does not turn true later on
                 	// its own; call the block again to poll.
                 	isdoneOut.Value = targetObj.isDone; 
		                    
                    ActivateTrigger();
					break;
				 case 0:
				 	errorMessage.Value = "Ping is NULL"; 
				 	ActivateTrigger("Error");
					break;
                }
        }
		
    }
}
