/*
 * Wraps the fullest Physics.CapsuleCast overload here, with a RaycastHit out, a maximum distance
 * and a layer mask. In unboxes six inputs, passes a local hitInfo by out and stores the hit flag
 * in result. It copies hitInfo and every input to the outputs, then calls the parameterless
 * ActivateTrigger on a hit or activates FALSE on a miss.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "CapsuleCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsCapsuleCastDo5 : LogicBlock
    {
        public Variable point1In;
        public Variable point1Out;
        public Variable point2In;
        public Variable point2Out;
        [Parameter(VariableType.In, typeof(float), Name="radius")]
        public Variable radiusIn;
        [Parameter(VariableType.Out, typeof(float), Name="radius")]
        public Variable radiusOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.Out, typeof(RaycastHit), Name="hitInfo")]
        public Variable hitInfoOut;
        [Parameter(VariableType.In, typeof(float), Name="distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Out, typeof(float), Name="distance")]
        public Variable distanceOut;
        /// <summary>
        /// Bitmask input, unboxed as an int. For example, (1 &lt;&lt; 0) | (1 &lt;&lt; 9) = 513
        /// lets the cast see layers 0 and 9 only.
        /// </summary>
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Assigned by the cast through out before it is read.
            RaycastHit hitInfo;
            // Argument order follows the Unity overload: hitInfo comes before distance and
            // layerMask. Reordering the arguments would pick a different overload or fail to
            // compile. A hit needs a collider on a masked layer within distanceIn of the start
            // pose.
            result.Value = Physics.CapsuleCast(
                (Vector3) point1In.Value,
                (Vector3) point2In.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value,
                out hitInfo,
                (float) distanceIn.Value,
                (int) layerMaskIn.Value);
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            // hitInfo is copied even on a miss, so consumers should act on it only from the TRUE
            // path.
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;

            // Every output is set before this branch, so both trigger paths see the same echoed
            // parameters.
            if ((bool) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
