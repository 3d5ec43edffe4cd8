/*
 * Provides the Renderer reached through a LODGroup's renderer property on rendererOut, with an
 * Error exit and message for inputs that are not a live LODGroup. OnInitializeDefaultData
 * registers both exit names, and In chooses between them on each call.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of LODGroup")]
	public class LODGrouprendererGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Renderer), Name="renderer")]
        public Variable rendererOut;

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
                        // This text is set only on failure; a later successful call leaves it as
                        // it is, so it keeps the last failure's text.
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        rendererOut.Value = lodGroup.renderer;
                        ActivateTrigger();
                }
        }
	}
}
