/*
 * When In fires, the input is cast to ParticleEmitter; a live emitter has its collider (Collider)
 * property copied to colliderOut before the success trigger fires, while a missing one sets
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittercolliderGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Input read by In; only a value that casts to ParticleEmitter reaches the success branch.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;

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
            // The as operator returns null rather than throwing on a wrong type, so mismatched
            // inputs share the Error path with empty ones.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // Whatever the property returns, null included, is stored unchecked.
                colliderOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).collider;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
