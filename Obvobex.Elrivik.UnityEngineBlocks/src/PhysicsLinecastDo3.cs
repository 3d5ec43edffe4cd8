/*
 * Wraps the Physics.Linecast overload that takes a RaycastHit out and a layer mask. In tests the
 * segment from start to end against only the masked layers and stores the hit flag in result. It
 * echoes start, end and the mask, copies hitInfo out, and then calls the parameterless
 * ActivateTrigger on a hit or activates FALSE on a miss.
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
 - layerMask (Int32)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - hitInfo (RaycastHit)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock(
        "Linecast",
        "UnityEngine/Physics",
        ParentName = "Physics Do")
    ]
    public class PhysicsLinecastDo3 : LogicBlock
    {
        public Variable startIn;
        public Variable startOut;
        public Variable endIn;
        public Variable endOut;
        [Parameter(VariableType.Out, typeof(RaycastHit), Name="hitInfo")]
        public Variable hitInfoOut;
        /// <summary>
        /// Integer layer bitmask. For example, 1 &lt;&lt; 4 = 16 means only colliders on layer 4
        /// can block the line.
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
            RaycastHit hitInfo;
            // The mask is the last argument, after the out hit. Colliders outside it are ignored,
            // so a line passing through them can still return false.
            result.Value = Physics.Linecast(
                (Vector3) startIn.Value,
                (Vector3) endIn.Value,
                out hitInfo,
                (int) layerMaskIn.Value);
            startOut.Value = startIn.Value;
            endOut.Value = endIn.Value;
            hitInfoOut.Value = hitInfo;
            // The mask is echoed after hitInfo, and all outputs are written before either trigger
            // fires.
            layerMaskOut.Value = layerMaskIn.Value;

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
