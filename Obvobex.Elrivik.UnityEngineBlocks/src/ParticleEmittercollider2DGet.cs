/*
 * Reads collider2D (Collider2D) from a ParticleEmitter when the In entry fires, passes the result
 * to its output and signals success, or reports a NULL-emitter message through Error when the
 * input is missing, destroyed or of another type.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of ParticleEmitter")]
    public class ParticleEmittercollider2DGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            // This name must stay identical to the one In passes to ActivateTrigger on its failure
            // branch.
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // No check follows the property read, so a null collider2D still flows to the
                // output alongside the success trigger.
                collider2dOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).collider2D;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
