/*
 * Sets the tag of a legacy ParticleEmitter from a graph input; the block is marked Obsolete. In
 * sends a missing emitter to Error. Otherwise it assigns tagIn as a string, writes the same
 * emitter to ParticleEmitterOut and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of ParticleEmitter")]
    public class ParticleEmittertagSet : LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.IN, typeof(string), Name = "tag")]
        public Variable tagIn;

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
                // The tag is stored on the owning GameObject. Unity throws when the text is not a
                // tag defined in the project, and then ParticleEmitterOut stays unset and no
                // trigger fires.
                particleEmitter.tag = (string)tagIn.Value;
                ParticleEmitterOut.Value = particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
