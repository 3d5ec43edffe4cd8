/*
 * Graph block that, on In, validates a ParticleEmitter input and outputs its networkView
 * (NetworkView) property with the success trigger, or outputs a NULL-emitter message with the
 * Error trigger when the input cannot be used.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("networkView", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitternetworkViewGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Must carry a ParticleEmitter; the as cast in In turns anything else into null.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;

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
            // Because the comparison runs on the typed cast result, Unity's equality makes a
            // destroyed emitter fail here too.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                // The message is assigned before Error fires so that downstream blocks can read
                // it, and success never resets it.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The NetworkView read is not checked, so null passes through unchanged.
                networkviewOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).networkView;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
