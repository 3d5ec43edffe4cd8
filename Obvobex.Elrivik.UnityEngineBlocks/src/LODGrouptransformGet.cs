/*
 * Reads a LODGroup's transform property, which is the Transform of the GameObject the LODGroup
 * sits on, and returns it on transformOut. A missing or non-LODGroup input instead sets the error
 * message and fires the Error exit; apart from that, In's only outcome is the default trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of LODGroup")]
	[VisualLogicBlock("transform", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
	public class LODGrouptransformGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Transform), Name="transform")]
        public Variable transformOut;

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
                        // Every component on a GameObject shares its Transform, so this output is
                        // the same Transform any other component on that GameObject reports.
                        transformOut.Value = lodGroup.transform;
                        ActivateTrigger();
                }
        }
	}
}
