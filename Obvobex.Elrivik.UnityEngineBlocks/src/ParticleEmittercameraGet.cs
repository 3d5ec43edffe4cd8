/*
 * On In, checks that the input holds a live ParticleEmitter, then copies its camera (Camera)
 * property to cameraOut and fires the success trigger; otherwise it fills errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittercameraGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Read only inside In; it must hold a ParticleEmitter, since a value of any other type is
        /// treated the same as null.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        public Variable cameraOut;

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
            // A destroyed emitter also lands here, because the comparison uses UnityEngine.Object
            // equality on the cast result.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                cameraOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).camera;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
