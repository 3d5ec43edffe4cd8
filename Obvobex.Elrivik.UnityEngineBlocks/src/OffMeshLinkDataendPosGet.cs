/*
 * Copies endPos of an OffMeshLinkData from the input variable into endposOut, then fires the
 * unnamed trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("endPos",
    path: "UnityEngine/OffMeshLinkData",
    ParentName = "OffMeshLinkData Get")]
	[VisualLogicBlockDescription(
	@"Return endPos (Vector3) property of OffMeshLinkData")]        

    public class OffMeshLinkDataendPosGet : LogicBlock
    {
        public Variable OffMeshLinkDataIn;
        public Variable endposOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // The struct is unboxed into a local copy; an empty or mismatched input throws
	            // here, before any trigger fires.
	            OffMeshLinkData targetObj = (OffMeshLinkData)OffMeshLinkDataIn.Value;
			    
                    
                 	// The Vector3 is boxed as a copy, so the output keeps this value even if the
                 	// input variable changes later.
                 	endposOut.Value = targetObj.endPos; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
