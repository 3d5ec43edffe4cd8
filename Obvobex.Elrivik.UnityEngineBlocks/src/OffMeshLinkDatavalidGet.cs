/*
 * Reads the valid flag of an OffMeshLinkData held in the input variable and writes it to validOut.
 * It then fires the unnamed trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("valid",
    path: "UnityEngine/OffMeshLinkData",
    ParentName = "OffMeshLinkData Get")]
	[VisualLogicBlockDescription(
	@"Return valid (Boolean) property of OffMeshLinkData")]        

    public class OffMeshLinkDatavalidGet : LogicBlock
    {
        public Variable OffMeshLinkDataIn;
        public Variable validOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // There is no null check: unboxing throws for an empty or mismatched input, and
	            // neither trigger fires.
	            OffMeshLinkData targetObj = (OffMeshLinkData)OffMeshLinkDataIn.Value;
			    
                    
                 	validOut.Value = targetObj.valid; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
