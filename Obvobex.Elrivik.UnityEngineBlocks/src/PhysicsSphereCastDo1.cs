/*
 * Runs the shortest Physics.SphereCast overload as a branching block. When In fires, it sweeps a
 * sphere of the given radius from origin along direction, with no distance limit and Unity's
 * default layers. The block passes the inputs through to their outputs, stores the contact in
 * hitInfo, and continues on one of two outputs depending on whether anything was hit.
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

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    public class PhysicsSphereCastDo1 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        [Parameter(VariableType.LocalRuntimeInput, typeof(float), Name = "radius")] public Variable radiusIn; [Parameter(VariableType.LocalRuntimeOutput, typeof(float), Name = "radius")] public Variable radiusOut;
        public Variable directionIn;
        public Variable directionOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(RaycastHit), Name = "hitInfo")] public Variable hitInfoOut;
        [Parameter(VariableType.LocalRuntimeOutput, typeof(bool), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE name the two exits that In chooses between.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }



        [EntryTrigger]
        public void In()
        {
            // An out argument needs a variable of exactly type RaycastHit, so the contact is
            // captured in this local and copied into hitInfoOut after the call.
            RaycastHit hitInfo;
            result.Value = Physics.SphereCast((Vector3)originIn.Value, (float)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo);

            // Write all the input variables to the new output variables.
            originOut.Value = originIn.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;

            // Write the output variables.
            hitInfoOut.Value = hitInfo;

            // The bool stored in result picks the path: true takes the argumentless trigger, false
            // takes the one named FALSE. Every output is set before either path runs.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
