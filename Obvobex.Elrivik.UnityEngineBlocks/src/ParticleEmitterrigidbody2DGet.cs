/*
 * Logic block that, on In, casts its input to ParticleEmitter and either outputs the emitter's
 * rigidbody2D (Rigidbody2D) property and fires the success trigger, or writes an error message and
 * fires Error when the input is missing, destroyed or of another type.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rigidbody2D", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of ParticleEmitter")]
    public class ParticleEmitterrigidbody2DGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            // Registered together with Error so that both branches of In have a trigger to fire.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            // The as operator gives null on a type mismatch, and comparing through
            // UnityEngine.Object equality adds destroyed emitters, so each of these reaches Error.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The Rigidbody2D result is written unchecked, so null flows through on the
                // success path.
                rigidbody2dOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).rigidbody2D;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
