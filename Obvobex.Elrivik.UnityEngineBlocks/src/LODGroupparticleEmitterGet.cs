/*
 * Reads a LODGroup's particleEmitter property and publishes the ParticleEmitter reference on
 * particleemitterOut. On each call to In the input is cast to LODGroup. A null result sends
 * "LODGroup is NULL" out on errorMessage and fires Error; otherwise the output is set and the
 * default trigger fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleEmitter", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of LODGroup")]
	[System.Obsolete]
	public class LODGroupparticleEmitterGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;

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
                // This branch is reached only with a non-null LODGroup, since the null case
                // returned above; the property's own result is not checked.
                if(isNotNull)
                {
                        particleemitterOut.Value = lodGroup.particleEmitter;
                        ActivateTrigger();
                }
        }
	}
}
