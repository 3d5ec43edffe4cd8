/*
 * Calls DestroyPing on a Ping held in the input variable and hands the same instance on through
 * result. A null or non-Ping input is not called; it is sent to the Error trigger with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DestroyPing",
    path: "UnityEngine/Ping",
    ParentName = "Ping Do")]
	[VisualLogicBlockDescription(
	@"Ping.DestroyPing()

Input parameters:
 - Ping Instance (Ping)

")]        

    public class PingDestroyPingDo : LogicBlock
    {
        public Variable PingIn;
        [Parameter(VariableType.Outgoing, typeof(System.String), Name="Error Message")]
        public Variable errorMessage;          
        public Variable result;  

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
			    
                // The as cast yields null both for an empty input and for a value of another type;
                // null maps to 0, which is the Error case.
                switch(targetObj==null?0:1)
                {
                 default:
                	return;
                	
                 case 1: 
                 	targetObj.DestroyPing();     

		            // The instance is passed on after DestroyPing, so result refers to the same
		            // object as the input.
		            result.Value = targetObj;
                    ActivateTrigger();
					break;
				 case 0:
				 	errorMessage.Value = "Ping Instance is NULL"; 
				 	ActivateTrigger("Error");
					break;
                }
        }
		
    }
}
