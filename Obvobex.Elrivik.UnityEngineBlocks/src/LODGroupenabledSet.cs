/*
 * Switches a LODGroup's enabled flag to the Boolean supplied on enabledIn and passes the same
 * LODGroup on through LODGroupOut, so later blocks can keep working on it. A missing or
 * wrong-typed LODGroup input instead sets an error message and fires Error without changing
 * anything.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of LODGroup")]
	[VisualLogicBlock("enabled", "UnityEngine/LODGroup", ParentName="LODGroup Set")]
	public class LODGroupenabledSet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Input, typeof(Boolean), Name="enabled")]
        public Variable enabledIn;

        public Variable LODGroupOut;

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
                        // The cast throws if enabledIn.Value is null or not a Boolean; LODGroupOut
                        // then stays unchanged and no trigger fires.
                        lodGroup.enabled = (Boolean)enabledIn.Value;
                        LODGroupOut.Value = lodGroup;
                        ActivateTrigger();
                }
        }
	}
}
