/*
 * Reads HelpLink from the incoming MissingComponentException and outputs it. A null input, or one
 * that is not that exception type, sets the error message and fires Error instead, and exactly one
 * trigger fires per call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HelpLink",
    path: "UnityEngine/MissingComponentException",
    ParentName = "[Inherited] MissingComponentException Get")]
	[VisualLogicBlockDescription(
	@"Return HelpLink (String) property of MissingComponentException")]        

    public class MissingComponentExceptionHelpLinkGet : LogicBlock
    {
        public Variable MissingComponentExceptionIn;
        public Variable helplinkOut;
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
				MissingComponentException targetObj = MissingComponentExceptionIn.Value as MissingComponentException;
			    
                // The key is 0 when the cast produced null and 1 otherwise, so only the two
                // explicit cases can run.
                switch(targetObj==null?0:1)
                {
                 default:
                	return;
                	
                 case 1:     
                 	// HelpLink may be null when never set; that still fires Exit with a null
                 	// output.
                 	helplinkOut.Value = (System.String)((System.Exception)targetObj).HelpLink; 
		                    
                    // helplinkOut is already written when the success trigger fires, so linked
                    // blocks read the new value.
                    ActivateTrigger();
					break;
				 case 0:
				 	// The message is set before Error fires, so blocks wired to Error can read it.
				 	errorMessage.Value = "MissingComponentException is NULL"; 
				 	ActivateTrigger("Error");
					break;
                }
        }
		
    }
}
