/*
 * Runs the minimal Ray-based Physics.SphereCast as a branching block. When In fires, it sweeps a
 * sphere of the given radius along the ray with no distance limit and Unity's default layers.
 * result records whether anything was hit, and ray and radius are copied to their outputs. The
 * block then continues on TRUE or FALSE.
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

Output parameters:
 - ray (Ray)
 - radius (Single)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo4 : LogicBlock
    {
        [Parameter(VariableType.LocalRuntimeInput, typeof(Ray), Name = "ray")] public Variable rayIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(Ray), Name = "ray")] public Variable rayOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }



        [EntryTrigger]
        public void In()
        {
            // Omitting distance makes the sweep unbounded. rayIn must hold a Ray and radiusIn a
            // float, or the casts fail.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (float)radiusIn.Value);

            // Write all the input variables to the new output variables.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;

            // Both outputs are written before branching, so either path sees this call's values.
            // True takes the argumentless trigger, and false takes FALSE.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
