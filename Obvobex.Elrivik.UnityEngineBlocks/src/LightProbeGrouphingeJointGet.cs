/*
 * Provides the hingeJoint property of a LightProbeGroup to a visual logic graph. In casts the
 * input variable. It either reports a missing target through errorMessage and the Error trigger,
 * or writes the property to hingejointOut and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("hingeJoint", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of LightProbeGroup")]
    public class LightProbeGrouphingeJointGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
	    public Variable hingejointOut;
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
            // Both an unset input and one holding another type give null from the as cast, and
            // both get the same message.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                hingejointOut.Value = target.hingeJoint;
                ActivateTrigger();
            }
        }
    }
}
