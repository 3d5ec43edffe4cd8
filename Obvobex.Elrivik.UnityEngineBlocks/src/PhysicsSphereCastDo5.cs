/*
 * Runs Physics.SphereCast from a Ray with a distance limit and layer filter, reporting only
 * whether something was hit. When In fires, it sweeps a sphere of the given radius along the ray
 * for up to distance. Only layers set in layerMask are tested. Every input, including layerMask,
 * is copied to its output before the block continues on TRUE or FALSE.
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
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo5 : LogicBlock
    {
        [Parameter(VariableType.LocalRuntimeInput, typeof(Ray), Name = "ray")] public Variable rayIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(Ray), Name = "ray")] public Variable rayOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn;
[Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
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
            // layerMask is a bit mask. For example, 6 (binary 110) tests layers 1 and 2, so a
            // collider on layer 0 within distance is ignored and result stays false. Each input
            // must already hold the type it is cast to.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (float)radiusIn.Value, (float)distanceIn.Value, (int)layerMaskIn.Value);

            // Write all the input variables to the new output variables.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;

            // The block branches on the bool just stored: the argumentless trigger runs for a hit,
            // FALSE for a miss.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
