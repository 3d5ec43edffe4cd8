/*
 * Reads the constantForce property of a LightProbeGroup and exposes it as an output of a visual
 * logic block. In casts the input variable. An empty or mistyped input yields the "LightProbeGroup
 * is NULL" message on errorMessage and the Error trigger; otherwise constantforceOut receives the
 * value and the argument-less trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("constantForce", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of LightProbeGroup")]
    public class LightProbeGroupconstantForceGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
	    public Variable constantforceOut;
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
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                // Returning here leaves constantforceOut untouched, so it keeps any value from an
                // earlier call.
                return;
            }

            if (target != null)
            {
                constantforceOut.Value = target.constantForce;
                ActivateTrigger();
            }
        }
    }
}
