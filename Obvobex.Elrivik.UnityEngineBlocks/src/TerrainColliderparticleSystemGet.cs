/*
 * Reads the particleSystem property of a TerrainCollider into particlesystemOut. Unlike most of
 * the Get blocks here, this class carries no Obsolete attribute. In fires Error with a message for
 * a missing, other-typed or destroyed instance; otherwise it writes the property and fires the
 * success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of TerrainCollider")]
    public class TerrainColliderparticleSystemGet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;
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
            // The as cast gives null instead of throwing for another type, and Unity's == treats a
            // destroyed collider as null.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                particlesystemOut.Value = terraincollider.particleSystem;
                ActivateTrigger();
                return;
            }
        }
    }
}
