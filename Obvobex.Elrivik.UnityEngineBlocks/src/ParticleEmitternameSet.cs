/*
 * Renames a legacy ParticleEmitter from a graph input; the block is marked Obsolete. In sends a
 * missing emitter to Error. Otherwise it assigns nameIn as a string, passes the same emitter out
 * through ParticleEmitterOut and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlock("name", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ParticleEmitter")]
    public class ParticleEmitternameSet : LogicBlock
    {
        public Variable ParticleEmitterIn;

        [Parameter(VariableType.IN, typeof(string), Name = "name")]
        public Variable nameIn;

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
                // Setting a component's name renames its GameObject, so every other component on
                // that object shows the new name too. ParticleEmitterOut is written only after
                // this assignment succeeds.
                particleEmitter.name = (string)nameIn.Value;
                ParticleEmitterOut.Value = particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
