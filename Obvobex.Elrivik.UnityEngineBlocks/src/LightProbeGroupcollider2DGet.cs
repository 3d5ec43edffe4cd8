/*
 * Logic block returning the collider2D property of a LightProbeGroup through collider2dOut. In
 * reads LightProbeGroupIn and routes a missing or wrongly typed input to the Error trigger with a
 * message. Otherwise it sets the output and then fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of LightProbeGroup")]
    public class LightProbeGroupcollider2DGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
	    public Variable collider2dOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        

	    /// <summary>
	    /// Declares the Exit and Error triggers; In fires Error by name and otherwise calls
	    /// ActivateTrigger without a name.
	    /// </summary>
	    public override void OnInitializeDefaultData()
	    {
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
                collider2dOut.Value = target.collider2D;
                ActivateTrigger();
            }
        }
    }
}
