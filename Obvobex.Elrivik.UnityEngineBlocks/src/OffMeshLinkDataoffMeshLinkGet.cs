/*
 * Copies the offMeshLink reference of an OffMeshLinkData into offmeshlinkOut, then fires the
 * unnamed trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("offMeshLink",
    path: "UnityEngine/OffMeshLinkData",
    ParentName = "OffMeshLinkData Get")]
	[VisualLogicBlockDescription(
	@"Return offMeshLink (OffMeshLink) property of OffMeshLinkData")]        

    public class OffMeshLinkDataoffMeshLinkGet : LogicBlock
    {
        public Variable OffMeshLinkDataIn;
        public Variable offmeshlinkOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // An empty or mismatched input throws on this unboxing cast, so no output is
	            // written and no trigger fires.
	            OffMeshLinkData targetObj = (OffMeshLinkData)OffMeshLinkDataIn.Value;
			    
                    
                 	// The reference is written before the triggers, so it is already set when they
                 	// fire.
                 	offmeshlinkOut.Value = targetObj.offMeshLink; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
