/*
 * Copies the timestamp of a NetworkMessageInfo into timestampOut, then fires the unnamed trigger
 * followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("timestamp",
    path: "UnityEngine/NetworkMessageInfo",
    ParentName = "NetworkMessageInfo Get")]
	[VisualLogicBlockDescription(
	@"Return timestamp (Double) property of NetworkMessageInfo")]        

    public class NetworkMessageInfotimestampGet : LogicBlock
    {
        public Variable NetworkMessageInfoIn;
        public Variable timestampOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            NetworkMessageInfo targetObj = (NetworkMessageInfo)NetworkMessageInfoIn.Value;
			    
                    
                 	// The double is boxed into the output variable before any trigger fires, so
                 	// the value is already set when the triggers run.
                 	timestampOut.Value = targetObj.timestamp; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        /// <summary>
        /// Returning true opts this block into the ActivateCustomTriggers call made at the end of
        /// In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
