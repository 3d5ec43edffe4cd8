/*
 * Wraps the Physics.CapsuleCast overload with no distance argument, so Unity's default of an
 * unlimited sweep applies. In casts the two centres, radius and direction, stores the hit flag in
 * result and echoes the four inputs. It then calls the parameterless ActivateTrigger on a hit or
 * activates FALSE on a miss.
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
 - result (Boolean)
")]
    [VisualLogicBlock(
        "CapsuleCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsCapsuleCastDo1 : LogicBlock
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
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;

        /// <summary>
        /// Declares the TRUE and FALSE triggers; In's miss branch refers to FALSE by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // With no distance bound, a collider anywhere along the direction counts as a hit.
            // Colliders the capsule already overlaps at its start pose are not reported.
            result.Value = Physics.CapsuleCast(
                (Vector3) point1In.Value,
                (Vector3) point2In.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value);
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;

            // The branch reads the boxed flag back from result, which the cast has just set.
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
