/*
 * Returns the collider property of a LightProbeGroup to a visual logic graph. The entry method
 * either reports a missing target through errorMessage and the Error trigger, or stores the
 * collider in colliderOut and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("collider", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of LightProbeGroup")]
    public class LightProbeGroupcolliderGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
	    public Variable colliderOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        

	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
        
        [EntryTrigger]
        public void In()
        {
            // Null covers an unset input, an input of another type and, through Unity's equality
            // operator, a destroyed LightProbeGroup.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                // The early return leaves colliderOut unchanged, so it may still hold a value from
                // an earlier run.
                return;
            }

            if (target != null)
            {
                colliderOut.Value = target.collider;
                ActivateTrigger();
            }
        }
    }
}
