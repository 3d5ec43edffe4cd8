/*
 * Reads the activated flag of an OffMeshLinkData held in the input variable and stores it in
 * activatedOut. It then fires the unnamed trigger and, after it, the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("activated",
    path: "UnityEngine/OffMeshLinkData",
    ParentName = "OffMeshLinkData Get")]
	[VisualLogicBlockDescription(
	@"Return activated (Boolean) property of OffMeshLinkData")]        

    public class OffMeshLinkDataactivatedGet : LogicBlock
    {
        public Variable OffMeshLinkDataIn;
        public Variable activatedOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // OffMeshLinkData is a struct, so this unboxing cast throws when the input is
	            // empty or holds another type, and no output is written.
	            OffMeshLinkData targetObj = (OffMeshLinkData)OffMeshLinkDataIn.Value;
			    
                    
                 	activatedOut.Value = targetObj.activated; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
