/*
 * Renames a TerrainCollider from the name input and forwards the same instance through
 * TerrainColliderOut; the class is marked Obsolete. Unity shares a component's name with its
 * GameObject, so the whole object is renamed. An invalid instance input sets Error Message and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
    [VisualLogicBlockDescription("Sets name (String) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainCollidernameSet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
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
                // The string cast passes null through but throws InvalidCastException for any
                // other non-string value, before the name is changed.
                terraincollider.name = (string)nameIn.Value;
                TerrainColliderOut.Value = terraincollider;
                ActivateTrigger();
                return;
            }
        }
    }
}
