/*
 * Wraps the Physics.OverlapSphere overload with a layer mask, returning the colliders inside or
 * touching a sphere. Unlike the cast blocks, it does not branch. In stores the collider array in
 * result and echoes the position, radius and mask. It then calls ActivateTrigger followed by
 * ActivateCustomTriggers on every entry.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "OverlapSphere",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ,VisualLogicBlockDescription(
@"Physics.OverlapSphere()

Input parameters:
 - position (Vector3)
 - radius (Single)
 - layerMask (Int32)

Output parameters:
 - position (Vector3)
 - radius (Single)
 - layerMask (Int32)
 - result (Collider[])
")]
    public class PhysicsOverlapSphereDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Out, typeof(Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.In, typeof(float), Name="radius")]
        public Variable radiusIn;
        [Parameter(VariableType.Out, typeof(float), Name="radius")]
        public Variable radiusOut;

        public Variable layerMaskIn;
        public Variable layerMaskOut;

        /// <summary>
        /// Receives a Collider[]; an empty array rather than a false flag signals that nothing
        /// overlaps.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers only Exit, because every run follows the same path whatever the overlap
        /// result.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // Unity allocates a new array on each call. For example, radius 2 at the origin with
            // mask 1 << 3 = 8 returns the layer-3 colliders within 2 units.
            result.Value = Physics.OverlapSphere(
                (Vector3) positionIn.Value,
                (float) radiusIn.Value,
                (int) layerMaskIn.Value);
            positionOut.Value = positionIn.Value;
            radiusOut.Value = radiusIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // The parameterless trigger fires first, then the custom triggers, on every entry.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true is paired with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
