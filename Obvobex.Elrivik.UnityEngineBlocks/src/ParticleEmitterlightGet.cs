/*
 * When In fires, a ParticleEmitter taken from the input has its light (Light) property sent to
 * lightOut and the success trigger fired; if the input is empty, destroyed or not an emitter,
 * errorMessage is set and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return light (Light) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterlightGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            // The failure branch of In fires Error by this exact name, while the success branch
            // passes no name.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            // Covers three inputs at once: null, a value of another type, and a destroyed emitter
            // through Unity's overloaded ==.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // A null Light is copied out like any other value, with no separate error.
                lightOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).light;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
