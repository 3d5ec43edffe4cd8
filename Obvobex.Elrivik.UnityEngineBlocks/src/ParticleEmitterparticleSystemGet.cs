/*
 * On In, a ParticleEmitter taken from the input has its particleSystem (ParticleSystem) property
 * copied to particlesystemOut before the success trigger fires, and an unusable input instead sets
 * errorMessage to a NULL-emitter text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleEmitter")]
    public class ParticleEmitterparticleSystemGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            // In relies on these registrations: the success branch calls ActivateTrigger with no
            // name, and the failure branch names Error.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            // The as cast returns null for a value of another type instead of throwing, so those
            // inputs take the Error path along with empty or destroyed ones.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // A null ParticleSystem is passed to the output as is, and the success trigger
                // still fires.
                particlesystemOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).particleSystem;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
