/*
 * Wraps the Physics.OverlapSphere overload without a layer mask, so Unity's default raycast layers
 * apply. In stores the Collider[] of everything inside or touching the sphere in result and echoes
 * the position and radius. It then calls ActivateTrigger and ActivateCustomTriggers in that order,
 * with no branch on the result.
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

Output parameters:
 - position (Vector3)
 - radius (Single)
 - result (Collider[])
")]
    public class PhysicsOverlapSphereDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Vector3), Name="position")]
        public Variable positionIn;
        [Parameter(VariableType.Out, typeof(Vector3), Name="position")]
        public Variable positionOut;
        [Parameter(VariableType.In, typeof(float), Name="radius")]
        public Variable radiusIn;
        [Parameter(VariableType.Out, typeof(float), Name="radius")]
        public Variable radiusOut;

        /// <summary>
        /// Holds the array from the latest call; zero colliders yields an empty array, not null.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // A new array is created on every entry, even when its contents match the previous
            // call.
            result.Value = Physics.OverlapSphere(
                (Vector3) positionIn.Value,
                (float) radiusIn.Value);
            positionOut.Value = positionIn.Value;
            radiusOut.Value = radiusIn.Value;
            // Both activation calls run unconditionally, so downstream logic must check the array
            // length itself to tell whether anything was found.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
