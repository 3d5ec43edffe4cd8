/*
 * Two visual logic blocks wrap Gizmos.DrawRay: one takes a Ray, the other an origin and a
 * direction. Each block draws, copies its inputs to the matching outputs, then fires its trigger
 * and custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("DrawRay", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawRay()

Input parameters:
 - r (Ray)

Output parameters:
 - r (Ray)
")]
    public class GizmosDrawRayDo : LogicBlock
    {
        public Variable rIn;
        public Variable rOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The Ray is a struct, so the value is unboxed and a null input throws before anything
            // is copied.
            global::UnityEngine.Gizmos.DrawRay((global::UnityEngine.Ray)rIn.Value);
            rOut.Value = rIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    [VisualLogicBlock("DrawRay", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription(
@"Gizmos.DrawRay()

Input parameters:
 - from (Vector3)
 - direction (Vector3)

Output parameters:
 - from (Vector3)
 - direction (Vector3)
")]
    public class GizmosDrawRayDo1 : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable directionIn;
        public Variable directionOut;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The direction is an offset, not an end point. For example, from (1,0,0) with
            // direction (0,2,0) draws a segment ending at (1,2,0).
            global::UnityEngine.Gizmos.DrawRay((global::UnityEngine.Vector3)fromIn.Value, (global::UnityEngine.Vector3)directionIn.Value);
            // Outputs are set only after the draw, so a throwing cast leaves them unchanged.
            fromOut.Value = fromIn.Value;
            directionOut.Value = directionIn.Value;


            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
