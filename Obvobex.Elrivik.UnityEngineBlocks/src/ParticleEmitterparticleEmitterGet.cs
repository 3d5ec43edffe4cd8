/*
 * Logic block that returns the particleEmitter (ParticleEmitter) property of a ParticleEmitter
 * input: In checks for a live emitter, then writes the property to particleemitterOut and fires
 * the success trigger, or writes an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterparticleEmitterGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Input variable read only by In; its value must cast to ParticleEmitter to reach the
        /// success branch.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;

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
            // Null, mismatched and destroyed inputs all give true here through the as cast and
            // UnityEngine.Object equality.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                // Error is the only named trigger this block fires, and only from this branch.
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The property is read from the same emitter that passed the check, and its result
                // is stored without its own null test.
                particleemitterOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).particleEmitter;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
