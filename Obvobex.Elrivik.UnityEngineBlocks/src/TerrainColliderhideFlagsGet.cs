/*
 * Reads the hideFlags value of a TerrainCollider into hideflagsOut and is marked Obsolete. In
 * checks the instance input first. On failure it writes Error Message and fires Error; on success
 * it stores the enum, boxed, in the output variable and then fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TerrainCollider")]
    [Obsolete()]
    public class TerrainColliderhideFlagsGet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
            // Empty, other-typed and destroyed inputs all end up null after this cast and
            // comparison.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Control reaches this block only after the null branch has returned, so the condition
            // holds whenever it is checked.
            if (isNotNull)
            {
                hideflagsOut.Value = terraincollider.hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }
}
