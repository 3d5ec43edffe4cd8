/*
 * Runs Physics.CapsuleCastAll as a visual logic block without a layer filter. When In fires, it
 * sweeps a capsule with end-sphere centres point1 and point2 and the given radius along direction
 * for up to distance. Every hit is collected into result, then each input is copied to its
 * matching output so later blocks can reuse it. The cast runs first, the outputs are written next,
 * and the triggers fire last.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"Physics.CapsuleCastAll()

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
 - result (RaycastHit[])
")]
    [VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsCapsuleCastAllDo1 : LogicBlock
    {
        public Variable point1In;
        public Variable point1Out;
        public Variable point2In;
        public Variable point2Out;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "distance")] public Variable distanceIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "distance")] public Variable distanceOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // The only output is Exit, because the call yields an array of hits rather than a bool
            // to branch on.
            RegisterOutputTrigger("Exit");
        }



        [EntryTrigger]
        public void In()
        {
            // No layer mask is passed, so Unity tests its default raycast layers. Each input must
            // already hold the type it is cast to. For example, distance 5 and direction (1,0,0)
            // sweep the capsule 5 units along x, and every collider touched on the way adds one
            // element to result.
            result.Value = Physics.CapsuleCastAll((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value);

            // Write all the input variables to the new output variables.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;

            // Both trigger calls come after all outputs are set. The custom triggers are included
            // because GetUseCustomTriggers returns true.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
