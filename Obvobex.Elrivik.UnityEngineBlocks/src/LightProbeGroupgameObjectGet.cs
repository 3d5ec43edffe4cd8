/*
 * Visual logic block giving the GameObject that owns a LightProbeGroup. The input variable is cast
 * to LightProbeGroup. Failure writes a fixed error message and fires Error; success copies
 * target.gameObject into gameobjectOut and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("gameObject", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of LightProbeGroup")]
    public class LightProbeGroupgameObjectGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
	    public Variable gameobjectOut;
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
            // The as cast never throws: a value of any other type becomes null and is reported the
            // same way as an absent one.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                gameobjectOut.Value = target.gameObject;
                ActivateTrigger();
            }
        }
    }
}
