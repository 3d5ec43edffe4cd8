/*
 * Copies startPos of an OffMeshLinkData from the input variable into startposOut, then fires the
 * unnamed trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("startPos",
    path: "UnityEngine/OffMeshLinkData",
    ParentName = "OffMeshLinkData Get")]
	[VisualLogicBlockDescription(
	@"Return startPos (Vector3) property of OffMeshLinkData")]        

    public class OffMeshLinkDatastartPosGet : LogicBlock
    {
        public Variable OffMeshLinkDataIn;
        public Variable startposOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // Unboxes into a local copy; an empty or mismatched input throws before any output
	            // is set.
	            OffMeshLinkData targetObj = (OffMeshLinkData)OffMeshLinkDataIn.Value;
			    
                    
                 	startposOut.Value = targetObj.startPos; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        /// <summary>
        /// Returning true makes the final ActivateCustomTriggers call in In part of this block's
        /// behaviour.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
