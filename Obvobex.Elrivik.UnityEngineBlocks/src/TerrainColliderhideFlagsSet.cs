/*
 * Sets the hideFlags of a TerrainCollider from an input and passes the same collider on through
 * TerrainColliderOut, so later blocks can keep working with the changed instance. The class is
 * marked Obsolete. An invalid instance input sets Error Message and fires Error without reading
 * hideFlagsIn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainColliderhideFlagsSet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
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
                // Unboxing needs hideFlagsIn to hold a HideFlags value. A null throws
                // NullReferenceException before anything is changed.
                terraincollider.hideFlags = (HideFlags)hideFlagsIn.Value;
                // The output is filled only after the assignment succeeds, so a failed unboxing
                // leaves it as it was.
                TerrainColliderOut.Value = terraincollider;
                ActivateTrigger();
                return;
            }
        }
    }
}
