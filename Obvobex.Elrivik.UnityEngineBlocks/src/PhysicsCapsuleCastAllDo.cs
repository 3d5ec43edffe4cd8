/*
 * Runs Physics.CapsuleCastAll as a visual logic block with a layer filter. When In fires, it
 * sweeps a capsule along direction for up to distance. The capsule's end-sphere centres are point1
 * and point2, and it has the given radius. Every hit on a layer set in layermask is stored in
 * result. Each input is then copied unchanged to its matching output so the same values can feed
 * later blocks, and the triggers fire last.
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
 - layermask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layermask (Int32)
 - result (RaycastHit[])
")]
    [VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsCapsuleCastAllDo : LogicBlock
    {
        public Variable point1In;
        public Variable point1Out;
        public Variable point2In;
        public Variable point2Out;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "distance")] public Variable distanceIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "distance")] public Variable distanceOut;
        public Variable layermaskIn;
        public Variable layermaskOut;
        public Variable result;

        /// <summary>
        /// Registers one output, Exit. There is no true/false branch because the cast returns an
        /// array, not a bool.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }



        [EntryTrigger]
        public void In()
        {
            // Each input must already hold the type it is cast to. layermask is a bit mask: 256 (1
            // << 8) tests only layer 8, and 5 (binary 101) tests layers 0 and 2. For example, a
            // capsule from (0,0,0) to (0,2,0) with radius 0.5 is 3 units tall. result is an array,
            // and it is empty when nothing is hit.
            result.Value = Physics.CapsuleCastAll((Vector3)point1In.Value, (Vector3)point2In.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, (float)distanceIn.Value, (int)layermaskIn.Value);

            // Write all the input variables to the new output variables.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layermaskOut.Value = layermaskIn.Value;

            // Triggers fire only after every output is written, so blocks started from them read
            // this call's values. The custom triggers also run, because GetUseCustomTriggers
            // returns true.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
