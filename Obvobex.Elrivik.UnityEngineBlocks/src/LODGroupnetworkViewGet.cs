/*
 * Returns the NetworkView reference reached through a LODGroup's networkView property on
 * networkviewOut. The block has one entry, In, which validates the input object. It then picks
 * either the Error exit with a message, or the success trigger after storing the output.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of LODGroup")]
	[System.Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	public class LODGroupnetworkViewGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.NetworkView), Name="networkView")]
        public Variable networkviewOut;

        [Parameter(VariableType.Return, typeof(string), Name="Error Message")]
        public Variable errorMessage;

		 public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit");
             RegisterOutputTrigger("Error");
        }
       
        [EntryTrigger]
        public void In()
        {
                UnityEngine.LODGroup lodGroup = LODGroupIn.Value as UnityEngine.LODGroup;
                bool isNotNull = lodGroup != null;
                if(!isNotNull)
                {
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        // The output is written before ActivateTrigger runs, so any block
                        // continued from there reads the fresh reference.
                        networkviewOut.Value = lodGroup.networkView;
                        ActivateTrigger();
                }
        }
	}
}
