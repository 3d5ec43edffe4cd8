/*
 * Runs Physics.SphereCast from a Ray as a branching block, returning only whether something was
 * hit. When In fires, it sweeps a sphere of the given radius from the ray's origin along its
 * direction for up to distance, on Unity's default layers. No contact details are requested. The
 * inputs are passed through to their outputs before the block continues on TRUE or FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo3 : LogicBlock
    {
        [Parameter(VariableType.LocalRuntimeInput, typeof(Ray), Name = "ray")] public Variable rayIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(Ray), Name = "ray")] public Variable rayOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "distance")] public Variable distanceIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "distance")] public Variable distanceOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }



        [EntryTrigger]
        public void In()
        {
            // The Ray supplies both start point and direction. For example, a ray from (0,1,0)
            // toward (0,0,1) with radius 0.25 and distance 3 sweeps the sphere 3 units along z.
            // The inputs must hold Ray and float values.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (float)radiusIn.Value, (float)distanceIn.Value);

            // Write all the input variables to the new output variables.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            distanceOut.Value = distanceIn.Value;

            // The result bool decides the exit: true takes the argumentless trigger, false takes
            // FALSE.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
