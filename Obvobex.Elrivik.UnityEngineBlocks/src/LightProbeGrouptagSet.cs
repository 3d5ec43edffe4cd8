/*
 * Writes the tag of a LightProbeGroup from a string input and passes the same object on through
 * LightProbeGroupOut. A missing or mistyped target sets an error message and fires Error without
 * changing the object. Otherwise the tag is assigned, the target is published, and the
 * argument-less trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("tag", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of LightProbeGroup")]
    public class LightProbeGrouptagSet : LogicBlock
    {
        public Variable LightProbeGroupIn;
        [Parameter(VariableType.Input, typeof(System.String), Name = "tag")]
        public Variable tagIn;
        public Variable LightProbeGroupOut;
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
                return;
            }

            if (target != null)
            {
                // The tag is assigned before LightProbeGroupOut is set, so if the cast or
                // assignment throws, the output variable is left unchanged.
                target.tag = (System.String) tagIn.Value;
                LightProbeGroupOut.Value = target;
                ActivateTrigger();
            }
        }
    }
}
