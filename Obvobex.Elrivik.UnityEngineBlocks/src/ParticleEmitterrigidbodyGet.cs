/*
 * When In fires, a live ParticleEmitter from the input has its rigidbody (Rigidbody) property
 * copied to rigidbodyOut followed by the success trigger, while an empty, destroyed or wrong-typed
 * input leads to an error text in errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterrigidbodyGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Read only by In through an as cast; it must hold a ParticleEmitter for the property to
        /// be read.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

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
            // Typed comparison with == uses Unity's object equality, so a destroyed emitter is
            // rejected here as well as a null one.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                // The message is set before Error fires and is not cleared by later successful
                // runs.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // A null Rigidbody reaches the output unchanged, with no separate error raised.
                rigidbodyOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).rigidbody;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
