/*
 * Fetches the AudioSource reference exposed by a LODGroup through its audio property and writes it
 * to audioOut. A separate Error exit carries a message when the input is not a usable LODGroup.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return audio (AudioSource) property of LODGroup")]
	[System.Obsolete]
	[VisualLogicBlock("audio", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	public class LODGroupaudioGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.AudioSource), Name="audio")]
        public Variable audioOut;

        [Parameter(VariableType.Return, typeof(string), Name="Error Message")]
        public Variable errorMessage;

		 public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit");
             // This name must stay identical to the string In passes to ActivateTrigger on the
             // failure path.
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
                        // Only the LODGroup is checked, so a null audio value is still written and
                        // the success trigger still fires.
                        audioOut.Value = lodGroup.audio;
                        ActivateTrigger();
                }
        }
	}
}
