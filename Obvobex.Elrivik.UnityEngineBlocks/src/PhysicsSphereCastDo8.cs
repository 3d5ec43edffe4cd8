/*
 * Runs the fullest Ray-based Physics.SphereCast overload as a branching block. When In fires, it
 * sweeps a sphere of the given radius along the ray for up to distance, testing only layers set in
 * layerMask. The hit flag goes to result and the contact to hitInfo. Every input is passed through
 * unchanged. The order is cast, then outputs, then exactly one of TRUE or FALSE, so downstream
 * blocks read completed values.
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
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo8 : LogicBlock
    {
        [Parameter(VariableType.LocalRuntimeInput, typeof(Ray), Name = "ray")] public Variable rayIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(Ray), Name = "ray")] public Variable rayOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(RaycastHit), Name = "hitInfo")] public Variable hitInfoOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "distance")] public Variable distanceIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "distance")] public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }



        [EntryTrigger]
        public void In()
        {
            // This local receives the RaycastHit out argument, which is later copied into
            // hitInfoOut.
            RaycastHit hitInfo;
            // For example, radius 0.5, distance 20 and layerMask 512 (1 << 9) test only colliders
            // on layer 9 within 20 units along the ray. Each input must already hold the type it
            // is cast to.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (float)radiusIn.Value, out hitInfo, (float)distanceIn.Value, (int)layerMaskIn.Value);

            // Write all the input variables to the new output variables.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;

            // Write the output variables.
            hitInfoOut.Value = hitInfo;

            // A true result takes the argumentless trigger and a false one takes FALSE. Both run
            // after all five outputs are set.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
