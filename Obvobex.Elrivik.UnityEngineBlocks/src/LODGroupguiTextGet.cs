/*
 * Retrieves the GUIText reference from a LODGroup's guiText property into guitextOut. It uses the
 * same guard as the other LODGroup getters: a null or non-LODGroup input sets "LODGroup is NULL"
 * and fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of LODGroup")]
	public class LODGroupguiTextGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.GUIText), Name="guiText")]
        public Variable guitextOut;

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
                // The result of the null test is kept in isNotNull and both branches below read
                // it, so the input is tested only once.
                bool isNotNull = lodGroup != null;
                if(!isNotNull)
                {
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        guitextOut.Value = lodGroup.guiText;
                        ActivateTrigger();
                }
        }
	}
}
