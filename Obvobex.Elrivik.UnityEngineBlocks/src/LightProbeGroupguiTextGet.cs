/*
 * Returns the guiText property of a LightProbeGroup through guitextOut. In turns a missing or
 * wrongly typed input into an error message plus the Error trigger. Otherwise it assigns the
 * property and fires the argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("guiText", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of LightProbeGroup")]
    public class LightProbeGroupguiTextGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
	    public Variable guitextOut;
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

            // Unity overloads == for its objects, so a LightProbeGroup that has been destroyed
            // also counts as null here.
            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                // Only this path writes guitextOut.
                guitextOut.Value = target.guiText;
                ActivateTrigger();
            }
        }
    }
}
