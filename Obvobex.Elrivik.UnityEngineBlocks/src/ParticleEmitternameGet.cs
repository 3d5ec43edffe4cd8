/*
 * Reads the name of a legacy ParticleEmitter into a graph output; the block is marked Obsolete. In
 * reports a missing emitter on the Error trigger with a message. Otherwise it copies the name to
 * nameOut and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return name (String) property of ParticleEmitter")]
    public class ParticleEmitternameGet : LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "name")]
        public Variable nameOut;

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
                // A component's name is its GameObject's name, so this gives the same text as
                // reading the name of the object the emitter is attached to.
                nameOut.Value = particleEmitter.name;
                ActivateTrigger();
            }
        }
    }
}
