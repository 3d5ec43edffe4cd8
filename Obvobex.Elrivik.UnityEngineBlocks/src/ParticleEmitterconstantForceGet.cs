/*
 * Logic block exposing the constantForce (ConstantForce) property of a ParticleEmitter: In
 * validates the input, then either writes the property to constantforceOut and fires the success
 * trigger, or writes an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterconstantForceGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            // In calls the parameterless ActivateTrigger on success and names Error on failure, so
            // Error must be registered under exactly this string.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            // Null, a non-emitter value and a destroyed emitter all compare equal to null here
            // through the cast and Unity's equality operator.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // A null ConstantForce passes through to the output without being caught.
                constantforceOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).constantForce;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
