/*
 * Exposes a LODGroup's rigidbody property as the Rigidbody output rigidbodyOut. In checks the
 * incoming value once and leaves through Error with a message when it is not a LODGroup; otherwise
 * it stores the reference and fires the default trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of LODGroup")]
	public class LODGrouprigidbodyGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
        public Variable rigidbodyOut;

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
                        // The value is read from the LODGroup at call time, so each run of In
                        // reflects the current rigidbody.
                        rigidbodyOut.Value = lodGroup.rigidbody;
                        ActivateTrigger();
                }
        }
	}
}
