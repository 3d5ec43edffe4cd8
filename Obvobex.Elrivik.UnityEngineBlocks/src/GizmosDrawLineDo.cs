/*
 * Wraps Gizmos.DrawLine: In unboxes the two Vector3 end points, draws the segment between them,
 * copies both to the outputs, then fires its trigger and custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("DrawLine", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawLine()

Input parameters:
 - from (Vector3)
 - to (Vector3)

Output parameters:
 - from (Vector3)
 - to (Vector3)
")]
    public class GizmosDrawLineDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike DrawRay, the second vector is an end point. For example, from (0,0,0) to
            // (0,3,0) draws a segment of length 3.
            global::UnityEngine.Gizmos.DrawLine((global::UnityEngine.Vector3)fromIn.Value, (global::UnityEngine.Vector3)toIn.Value);
            fromOut.Value = fromIn.Value;
            toOut.Value = toIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
