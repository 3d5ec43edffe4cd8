/*
 * Reads the InnerException of a MissingComponentException held in an input variable and writes it
 * to an output variable. The input is cast with as, so a null or non-matching value takes the
 * Error path with a message. A match writes the inner exception and then fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("InnerException",
    path: "UnityEngine/MissingComponentException",
    ParentName = "[Inherited] MissingComponentException Get")]
	[VisualLogicBlockDescription(
	@"Return InnerException (Exception) property of MissingComponentException")]        

    public class MissingComponentExceptionInnerExceptionGet : LogicBlock
    {
        /// <summary>
        /// May hold any object; only a MissingComponentException instance reaches the success
        /// branch.
        /// </summary>
        public Variable MissingComponentExceptionIn;
        public Variable innerexceptionOut;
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
			    
                // The as cast above gives null both for an empty input and for a value of another
                // type, so both map to 0.
                switch(targetObj==null?0:1)
                {
                 default:
                	return;
                	
                 case 1:     
                 	// The inner exception may itself be null and is written unchanged.
                 	innerexceptionOut.Value = ((System.Exception)targetObj).InnerException; 
		                    
                    ActivateTrigger();
					break;
				 case 0:
				 	errorMessage.Value = "MissingComponentException is NULL"; 
				 	ActivateTrigger("Error");
					break;
                }
        }
		
    }
}
