/*
 * Reads linkType of an OffMeshLinkData from the input variable and writes it to linktypeOut as a
 * boxed System.Enum. It then fires the unnamed trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("linkType",
    path: "UnityEngine/OffMeshLinkData",
    ParentName = "OffMeshLinkData Get")]
	[VisualLogicBlockDescription(
	@"Return linkType (OffMeshLinkType) property of OffMeshLinkData")]        

    public class OffMeshLinkDatalinkTypeGet : LogicBlock
    {
        public Variable OffMeshLinkDataIn;
        public Variable linktypeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // Throws on an empty or mismatched input, because unboxing to a struct allows
	            // neither.
	            OffMeshLinkData targetObj = (OffMeshLinkData)OffMeshLinkDataIn.Value;
			    
                    
                 	// The cast to System.Enum boxes the OffMeshLinkType value before it is stored.
                 	linktypeOut.Value = (System.Enum)targetObj.linkType; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
