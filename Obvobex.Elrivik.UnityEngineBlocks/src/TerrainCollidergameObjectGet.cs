/*
 * Reads the GameObject a TerrainCollider is attached to into gameobjectOut. The class carries
 * Obsolete, so code that references it gets a compiler warning. In fires Error with a message when
 * the instance input is not a live TerrainCollider. Otherwise it writes the GameObject and fires
 * the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gameObject", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainCollidergameObjectGet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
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
            // Empty, wrong-typed and destroyed inputs all compare equal to null here; destroyed
            // ones do so through Unity's == overload.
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
                gameobjectOut.Value = terraincollider.gameObject;
                ActivateTrigger();
                return;
            }
        }
    }
}
