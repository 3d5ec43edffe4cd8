/*
 * Reads the hideFlags of a legacy ParticleEmitter component into a graph variable; the block is
 * marked Obsolete. In checks for a missing emitter and reports it on Error with its own message
 * text. Otherwise it writes the flags to hideflagsOut and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleEmitter")]
    public class ParticleEmitterhideFlagsGet : LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OUT, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleEmitter particleEmitter = ParticleEmitterIn.Value as ParticleEmitter;
            bool hasEmitter = particleEmitter != null;
            if (hasEmitter == false)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This is reached only when the emitter exists, since the missing case has already
            // returned, so the branch always runs here.
            if (hasEmitter == true)
            {
                hideflagsOut.Value = particleEmitter.hideFlags;
                ActivateTrigger();
            }
        }
    }
}
