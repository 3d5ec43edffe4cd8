/*
 * Outputs the Light reference returned by a LODGroup's light property on lightOut, after checking
 * that LODGroupIn actually holds a LODGroup. Each call to In ends in one of two ways, never both:
 * Error with a message, or the default trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("light", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return light (Light) property of LODGroup")]
	[System.Obsolete]
	public class LODGrouplightGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Light), Name="light")]
        public Variable lightOut;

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
                // A destroyed LODGroup compares equal to null under Unity's equality operator and
                // therefore also takes the Error exit.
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
                        lightOut.Value = lodGroup.light;
                        ActivateTrigger();
                }
        }
	}
}
