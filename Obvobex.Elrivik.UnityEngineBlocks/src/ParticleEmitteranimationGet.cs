/*
 * Logic block that, on its In entry, reads the animation (Animation) property of a ParticleEmitter
 * input into an output variable and fires the success trigger, or writes an error message and
 * fires Error when no usable emitter is given.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitteranimationGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;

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
            // The as cast gives null for an empty input or a non-emitter value, and Unity's
            // overloaded == also counts a destroyed emitter as null, so all three cases land here.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The property result is not checked, so a null animation still reaches the output
                // on the success path.
                animationOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).animation;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}
