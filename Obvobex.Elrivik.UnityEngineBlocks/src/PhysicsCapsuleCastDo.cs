/*
 * Wraps the Physics.CapsuleCast overload that takes two end-sphere centres, a radius, a direction
 * and a maximum distance. In reads the five inputs and runs the cast. It stores the hit flag in
 * result and copies every input unchanged to its matching output. It then branches: on a hit it
 * calls the parameterless ActivateTrigger, and on a miss it activates the FALSE trigger registered
 * in OnInitializeDefaultData.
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
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "CapsuleCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsCapsuleCastDo : LogicBlock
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
        [Parameter(VariableType.In, typeof(float), Name="distance")]
        public Variable distanceIn;
        [Parameter(VariableType.Out, typeof(float), Name="distance")]
        public Variable distanceOut;
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;

        /// <summary>
        /// Registers the two trigger names the block exposes; the FALSE name must match the string
        /// In passes to ActivateTrigger on a miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger()]
        public void In()
        {
            // Each cast unboxes a stored value, so every input must already hold exactly that
            // type. The capsule is swept from its start pose along direction for at most
            // distanceIn. For example, a wall 7 units ahead with distance 5 gives false.
            result.Value = Physics.CapsuleCast(
                (Vector3) point1In.Value,
                (Vector3) point2In.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value,
                (float) distanceIn.Value);
            // Inputs are copied to the outputs only after the cast has returned and before a
            // trigger is activated.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;

            // Both branches fire exactly one trigger.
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
