/*
 * Runs Physics.SphereCast from a Ray, returning the contact, with no distance limit. When In
 * fires, it sweeps a sphere of the given radius along the ray on Unity's default layers. The hit
 * flag goes to result and the contact to hitInfo. Ray and radius are passed through before the
 * block continues on TRUE or FALSE.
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
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo7 : LogicBlock
    {
        [Parameter(VariableType.LocalRuntimeInput, typeof(Ray), Name = "ray")] public Variable rayIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(Ray), Name = "ray")] public Variable rayOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(RaycastHit), Name = "hitInfo")] public Variable hitInfoOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }



        [EntryTrigger]
        public void In()
        {
            // The out contact lands in this local first, because it must be a RaycastHit variable.
            // It is copied to hitInfoOut afterwards.
            RaycastHit hitInfo;
            // Leaving out distance makes the sweep unbounded. rayIn and radiusIn must hold a Ray
            // and a float.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (float)radiusIn.Value, out hitInfo);

            // Write all the input variables to the new output variables.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;

            // Write the output variables.
            hitInfoOut.Value = hitInfo;

            // The bool written above picks the exit: true runs the argumentless trigger, false
            // runs FALSE. This happens only after hitInfoOut is set.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
