/*
 * Wraps the Physics.Linecast overload that returns a RaycastHit. In tests the segment from start
 * to end and stores the hit flag in result. It copies start, end and hitInfo to the outputs, then
 * calls the parameterless ActivateTrigger on a hit or activates FALSE on a miss.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Physics.Linecast()

Input parameters:
 - start (Vector3)
 - end (Vector3)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "Linecast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsLinecastDo2 : LogicBlock
    {
        public Variable startIn;
        public Variable startOut;
        public Variable endIn;
        public Variable endOut;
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
            // Returns true if any collider intersects the segment between the two points. The
            // length of the segment is the distance limit, so no separate distance is needed.
            result.Value = Physics.Linecast(
                (Vector3) startIn.Value,
                (Vector3) endIn.Value,
                out hitInfo);
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            // On a hit, the copied RaycastHit describes the first collider met going from start
            // towards end.
            hitInfoOut.Value = hitInfo;

            // The branch depends only on result; the echoed points are the same on both paths.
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
