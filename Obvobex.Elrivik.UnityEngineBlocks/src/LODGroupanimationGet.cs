/*
 * Reads the animation component reference off a LODGroup supplied through LODGroupIn and publishes
 * it on animationOut, or reports an error message when no LODGroup is supplied. The two triggers
 * registered at initialization are the exits that In fires on success or on failure.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of LODGroup")]
	[VisualLogicBlock("animation", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
	public class LODGroupanimationGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Animation), Name="animation")]
        public Variable animationOut;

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
                // An "as" cast turns a value of any other type into null, so a wrong-typed input
                // takes the same Error path as a missing one.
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
                        animationOut.Value = lodGroup.animation;
                        ActivateTrigger();
                }
        }
	}
}
