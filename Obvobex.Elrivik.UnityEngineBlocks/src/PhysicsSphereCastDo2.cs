/*
 * Runs the full origin-based Physics.SphereCast overload as a branching block. When In fires, it
 * sweeps a sphere of the given radius from origin along direction for at most distance. Only
 * colliders on layers set in layerMask are tested. The bool answer goes to result and the contact
 * to hitInfo, and every input is copied to its output. The block then continues on TRUE or FALSE,
 * in that order of steps, so downstream blocks see finished outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo2 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(RaycastHit), Name = "hitInfo")] public Variable hitInfoOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "distance")] public Variable distanceIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "distance")] public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Two exits are registered because the cast answers yes or no.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }



        [EntryTrigger]
        public void In()
        {
            // This local receives the out contact, because a RaycastHit out argument cannot be
            // written straight into a Variable.
            RaycastHit hitInfo;
            // For example, radius 0.5, distance 10 and layerMask 256 move the sphere's centre up
            // to 10 units from origin and test layer 8 only. With layerMask 0, no layer bit is
            // set. Each input must already hold the type it is cast to.
            result.Value = Physics.SphereCast((Vector3)originIn.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo, (float)distanceIn.Value, (int)layerMaskIn.Value);

            // Write all the input variables to the new output variables.
            originOut.Value = originIn.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;

            // Write the output variables.
            hitInfoOut.Value = hitInfo;

            // The argumentless trigger is taken when result is true, and FALSE otherwise. Both run
            // only after hitInfo and the pass-through outputs are written.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
