/*
 * Wraps the Physics.SphereCast overload that sweeps a sphere of radius from origin along
 * direction, up to a maximum distance, and returns a RaycastHit. In passes a local hitInfo by out
 * and stores the hit flag in result. It copies hitInfo and the four inputs to outputs, then calls
 * the parameterless ActivateTrigger on a hit or activates FALSE on a miss.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "SphereCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsSphereCastDo : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        [Parameter(VariableType.In, typeof(float), Name="radius")]
        public Variable radiusIn;
        [Parameter(VariableType.Out, typeof(float), Name="radius")]
        public Variable radiusOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// Filled from the cast on every entry; its contents are meaningful only when result is
        /// true.
        /// </summary>
        [Parameter(VariableType.Out, typeof(RaycastHit), Name="hitInfo")]
        public Variable hitInfoOut;
        [Parameter(VariableType.In, typeof(float), Name="distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Out, typeof(float), Name="distance")]
        public Variable distanceOut;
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
            // Assigned by the out argument before it is read, so it needs no initial value.
            RaycastHit hitInfo;
            // Colliders the sphere already overlaps at origin are not reported. For example,
            // origin (0,0,0), radius 0.5, direction (0,0,1) and distance 10 against a wall at z =
            // 3 hits after about 2.5 units, since the sphere's front reaches the wall first.
            result.Value = Physics.SphereCast(
                (Vector3) originIn.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value,
                out hitInfo,
                (float) distanceIn.Value);
            // Each input is echoed after the cast, and before the trigger fires.
            originOut.Value = originIn.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;

            // A miss activates the FALSE trigger by name; a hit uses the parameterless call.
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
