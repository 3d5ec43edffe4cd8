/*
 * Reads the enabled flag of a LODGroup and returns it as a Boolean on enabledOut, as the getter
 * counterpart of the enabled setter block. Exit and Error, the two registered exits, are the only
 * outcomes of In.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/LODGroup", ParentName="LODGroup Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of LODGroup")]
	public class LODGroupenabledGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(Boolean), Name="enabled")]
        public Variable enabledOut;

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
                        // A disabled LODGroup still succeeds and yields false; only a missing or
                        // non-LODGroup input takes the Error exit.
                        enabledOut.Value = lodGroup.enabled;
                        ActivateTrigger();
                }
        }
	}
}
