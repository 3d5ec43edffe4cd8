/*
 * Sets the tag of a TerrainCollider's GameObject from the tag input and forwards the same instance
 * through TerrainColliderOut; the class is marked Obsolete. An invalid instance input sets Error
 * Message and fires Error, leaving the tag unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainCollidertagSet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        public Variable TerrainColliderOut;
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
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNotNull)
            {
                // The string cast accepts null but throws InvalidCastException for other types.
                // The output is set only after this assignment returns.
                terraincollider.tag = (string)tagIn.Value;
                // Passes on the same, now retagged, collider so that following blocks can use it.
                TerrainColliderOut.Value = terraincollider;
                ActivateTrigger();
                return;
            }
        }
    }
}
