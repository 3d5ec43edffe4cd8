/*
 * Exposes TerrainCollider.ClosestPointOnBounds as a visual logic block. The entry trigger In reads
 * the collider and a position, stores the closest point on the bounds in result, copies the
 * position to its output and fires the success trigger. If the collider is missing, it sets Error
 * Message and fires Error instead, leaving result unset.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
    public class TerrainColliderClosestPointOnBoundsDo: LogicBlock
    {
        public Variable TerrainColliderIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for an empty input or for an object of another type. Unity's
            // == also treats a destroyed collider as null, so all three cases take the Error
            // branch.
            TerrainCollider terraincollider = TerrainColliderIn.Value as TerrainCollider;
            
            if (terraincollider == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing needs a boxed Vector3, so a null or differently typed position throws here.
            result.Value = terraincollider.ClosestPointOnBounds((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }
}
