/*
 * Reads the networkView property of a LightProbeGroup for a visual logic graph. In casts
 * LightProbeGroupIn. A null result sets errorMessage and fires Error, while a valid target has its
 * networkView copied into networkviewOut before the argument-less trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("networkView", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of LightProbeGroup")]
    public class LightProbeGroupnetworkViewGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
	    public Variable networkviewOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        

	    public override void OnInitializeDefaultData()
	    {
	        // Registers the two named output triggers; In fires Error by name and reaches the
	        // other path through ActivateTrigger without a name.
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
        
        [EntryTrigger]
        public void In()
        {
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                networkviewOut.Value = target.networkView;
                ActivateTrigger();
            }
        }
    }
}
