/*
 * Wraps the Physics.CapsuleCast overload that adds a layer mask to the distance-limited sweep. In
 * unboxes six inputs and runs the cast. It stores the hit flag in result and echoes all six
 * inputs, including the mask, to their outputs. It then calls the parameterless ActivateTrigger on
 * a hit or activates FALSE on a miss.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "CapsuleCast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ,VisualLogicBlockDescription(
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
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    public class PhysicsCapsuleCastDo2 : LogicBlock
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
        /// <summary>
        /// Integer bitmask of the layers the cast may hit. Bit n admits layer n, so 1 &lt;&lt; 8 =
        /// 256 restricts the sweep to layer 8, and 0 admits no layer, which makes every cast miss.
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
            // Colliders on layers outside the mask are skipped even if they lie in the path. The
            // mask input must hold an Int32, because it is unboxed with an int cast.
            result.Value = Physics.CapsuleCast(
                (Vector3) point1In.Value,
                (Vector3) point2In.Value,
                (float) radiusIn.Value,
                (Vector3) directionIn.Value,
                (float) distanceIn.Value,
                (int) layerMaskIn.Value);
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            // The mask is echoed too, so the next block can reuse the same filter.
            layerMaskOut.Value = layerMaskIn.Value;

            // A false result can mean nothing lay within distance, or that everything in the way
            // was masked out; the FALSE trigger does not distinguish the two.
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
