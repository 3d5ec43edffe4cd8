/*
 * Graph block whose In entry turns a ParticleEmitter input into its audio (AudioSource) value: a
 * usable emitter sends the value out and fires the unnamed success trigger, and anything else sets
 * an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("audio", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitteraudioGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                // Written before Error fires so blocks on that path can read it; a later
                // successful run does not clear it.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The AudioSource comes straight from the property, null included, with no check
                // of its own.
                audioOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).audio;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
