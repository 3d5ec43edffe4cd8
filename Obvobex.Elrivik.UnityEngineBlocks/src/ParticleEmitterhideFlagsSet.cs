/*
 * Sets the hideFlags of a legacy ParticleEmitter component from a graph input; the block is marked
 * Obsolete. In sends a missing emitter to Error. Otherwise it casts hideFlagsIn to HideFlags,
 * assigns it, writes the same emitter to ParticleEmitterOut and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleEmitter")]
    public class ParticleEmitterhideFlagsSet : LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.IN, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        public Variable ParticleEmitterOut;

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

            if (hasEmitter == true)
            {
                // The flags belong to this component object, not to its GameObject. If hideFlagsIn
                // cannot be cast to HideFlags this throws, leaving ParticleEmitterOut unset and no
                // trigger fired.
                particleEmitter.hideFlags = (HideFlags)hideFlagsIn.Value;
                ParticleEmitterOut.Value = particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
