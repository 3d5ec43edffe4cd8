/*
 * Copies the sender of a NetworkMessageInfo from the input variable to senderOut, then fires the
 * unnamed trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sender",
    path: "UnityEngine/NetworkMessageInfo",
    ParentName = "NetworkMessageInfo Get")]
	[VisualLogicBlockDescription(
	@"Return sender (NetworkPlayer) property of NetworkMessageInfo")]        

    public class NetworkMessageInfosenderGet : LogicBlock
    {
        public Variable NetworkMessageInfoIn;
        public Variable senderOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // There is no null check: the unboxing cast throws on an empty or mismatched
	            // input, so no trigger fires.
	            NetworkMessageInfo targetObj = (NetworkMessageInfo)NetworkMessageInfoIn.Value;
			    
                    
                 	senderOut.Value = targetObj.sender; 
		                    
                    ActivateTrigger();
		    // Runs after the unnamed trigger because GetUseCustomTriggers returns true.
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
