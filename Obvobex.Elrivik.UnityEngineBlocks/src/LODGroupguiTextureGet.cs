/*
 * Hands out, on guitextureOut, the GUITexture that a LODGroup exposes through guiTexture. The
 * entry trigger In casts the incoming value and fails fast to the Error exit with a message when
 * there is no LODGroup; otherwise it writes the output and fires the default trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of LODGroup")]
	public class LODGroupguiTextureGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.GUITexture), Name="guiTexture")]
        public Variable guitextureOut;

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
                        // Whatever guiTexture yields, null included, is passed through unchanged,
                        // with no further check.
                        guitextureOut.Value = lodGroup.guiTexture;
                        ActivateTrigger();
                }
        }
	}
}
