/*
 * Wraps the Physics.CapsuleCast overload that returns a RaycastHit with no distance limit, so the
 * sweep runs unbounded along direction. In passes a local hitInfo by out, stores the hit flag in
 * result and copies hitInfo and the four inputs to outputs. It then calls the parameterless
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

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "CapsuleCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsCapsuleCastDo4 : LogicBlock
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
        /// Holds the RaycastHit from the latest entry into In, overwritten on every run, including
        /// a miss.
        /// </summary>
        [Parameter(VariableType.Out, typeof(RaycastHit), Name="hitInfo")]
        public Variable hitInfoOut;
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
            RaycastHit hitInfo;
            // Without a distance argument, the first collider anywhere ahead is reported.
            // Colliders already overlapping the start pose are not.
            result.Value = Physics.CapsuleCast(
                (Vector3) point1In.Value,
                (Vector3) point2In.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value,
                out hitInfo);
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            // The hit is stored regardless of result; its fields describe a collision only when
            // result is true.
            hitInfoOut.Value = hitInfo;

            // The FALSE trigger is named explicitly, while the hit path relies on the
            // parameterless call.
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
