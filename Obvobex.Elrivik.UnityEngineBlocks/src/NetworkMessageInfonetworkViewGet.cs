/*
 * Copies the networkView of a NetworkMessageInfo found in an input variable into networkviewOut.
 * It then fires the unnamed trigger, followed by the custom triggers that GetUseCustomTriggers
 * enables by returning true.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView",
    path: "UnityEngine/NetworkMessageInfo",
    ParentName = "NetworkMessageInfo Get")]
	[VisualLogicBlockDescription(
	@"Return networkView (NetworkView) property of NetworkMessageInfo")]        

    public class NetworkMessageInfonetworkViewGet : LogicBlock
    {
        public Variable NetworkMessageInfoIn;
        [Parameter(VariableType.Outgoing, typeof(UnityEngine.NetworkView), Name="networkView")]
        public Variable networkviewOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
	            // NetworkMessageInfo is unboxed here, so an empty input or a value of another type
	            // throws before any output is set or any trigger fires.
	            NetworkMessageInfo targetObj = (NetworkMessageInfo)NetworkMessageInfoIn.Value;
			    
                    
                 	networkviewOut.Value = targetObj.networkView; 
		                    
                    ActivateTrigger();
		    ActivateCustomTriggers();
                
        }

        public override bool GetUseCustomTriggers()
        {

            return true;
        }
    }
}
