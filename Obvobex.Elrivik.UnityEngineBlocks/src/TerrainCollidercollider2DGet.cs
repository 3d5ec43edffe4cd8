/*
 * Reads the collider2D property of a TerrainCollider into an output variable. In casts the
 * instance input and, if it is not a live TerrainCollider, sets Error Message and fires Error.
 * Otherwise it writes collider2D and fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of TerrainCollider")]
    public class TerrainCollidercollider2DGet: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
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
            // The as cast yields null for empty or other-typed input, and Unity's == reports
            // destroyed objects as null, so isNotNull is false in all these cases.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            bool isNotNull = terraincollider != null;
            if (!isNotNull)
            {
                errorMessage.Value = "TerrainCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This block runs only when isNotNull is true, because the false case has already
            // returned above.
            if (isNotNull)
            {
                collider2dOut.Value = terraincollider.collider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
