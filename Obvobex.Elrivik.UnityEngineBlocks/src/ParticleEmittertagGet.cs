/*
 * Reads the tag of a legacy ParticleEmitter into a graph output; the block is marked Obsolete. In
 * reports a missing emitter on Error with a message. Otherwise it copies the tag to tagOut and
 * fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlock("tag", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return tag (String) property of ParticleEmitter")]
    public class ParticleEmittertagGet : LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "tag")]
        public Variable tagOut;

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
                // A component's tag is that of its GameObject, so the value matches the tag of the
                // object the emitter is attached to.
                tagOut.Value = particleEmitter.tag;
                ActivateTrigger();
            }
        }
    }
}
