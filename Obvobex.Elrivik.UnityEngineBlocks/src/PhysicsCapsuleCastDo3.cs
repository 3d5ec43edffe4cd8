/*
 * Wraps the Physics.CapsuleCast overload that returns a RaycastHit and takes a maximum distance.
 * In declares a local hitInfo, passes it by out to the cast, and copies it to hitInfoOut. It
 * echoes the other inputs and stores the hit flag in result, then calls the parameterless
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

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "CapsuleCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsCapsuleCastDo3 : LogicBlock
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
        /// <summary>
        /// Output only, with no matching input field; it carries the RaycastHit the cast filled in.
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
            // Needs no initial value, because the out argument makes the cast assign it before
            // use.
            RaycastHit hitInfo;
            // When the cast hits, hitInfo.distance is the distance travelled along direction
            // before contact. For example, a distance limit of 10 and a wall 4 units ahead gives
            // true with roughly 4 there.
            result.Value = Physics.CapsuleCast(
                (Vector3) point1In.Value,
                (Vector3) point2In.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value,
                out hitInfo,
                (float) distanceIn.Value);
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            // The hit is copied whether or not the cast found anything, so downstream use of
            // hitInfo is meaningful only after the TRUE path.
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;

            // Branching happens only after every output, including hitInfoOut, has been written.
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
