/*
 * Runs Physics.SphereCast from a Ray with a distance limit, also returning the contact. When In
 * fires, it sweeps a sphere of the given radius along the ray for up to distance on Unity's
 * default layers. The hit flag goes to result and the contact to hitInfo. Each input is passed
 * through, and then the block continues on TRUE or FALSE.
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
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo6 : LogicBlock
    {
        [Parameter(VariableType.LocalRuntimeInput, typeof(Ray), Name = "ray")] public Variable rayIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(Ray), Name = "ray")] public Variable rayOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(RaycastHit), Name = "hitInfo")] public Variable hitInfoOut;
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
            // RaycastHit is received through an out argument, so this local collects it before it
            // is copied into hitInfoOut.
            RaycastHit hitInfo;
            // For example, radius 1 and distance 4 allow the sphere's centre to travel at most 4
            // units from the ray's origin. Any collider reached within that range makes result
            // true.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (float)radiusIn.Value, out hitInfo, (float)distanceIn.Value);

            // Write all the input variables to the new output variables.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            distanceOut.Value = distanceIn.Value;

            // Write the output variables.
            hitInfoOut.Value = hitInfo;

            // Every output, including hitInfo, is written first. Then true takes the argumentless
            // trigger and false takes FALSE.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
