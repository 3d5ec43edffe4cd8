/*
 * Reads the particleEmitter property of a TerrainCollider into particleemitterOut, and the class
 * is marked Obsolete. In checks the instance input: if it is absent, of another type or destroyed,
 * it writes Error Message and fires Error. Otherwise it stores the property and fires the success
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleEmitter", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainColliderparticleEmitterGet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            // isNotNull decides both branches below, and the false branch returns, so exactly one
            // trigger fires on each call.
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                particleemitterOut.Value = terraincollider.particleEmitter;
                ActivateTrigger();
                return;
            }
        }
    }
}
