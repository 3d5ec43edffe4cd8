/*
 * Wraps the three-float overload of Transform.InverseTransformDirection. In reads a Transform and
 * x, y, z components of a world-space direction, and writes the local-space direction as a Vector3
 * to result. It copies each input component to its matching output, then fires the default
 * trigger. If the Transform is null or destroyed, the block sets errorMessage and fires Error, and
 * every output keeps its earlier value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.InverseTransformDirection()

Input parameters:
 - Transform Instance (Transform)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - result (Vector3)
")]
    [VisualLogicBlock("InverseTransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformDirectionDo1 : LogicBlock
    {
        public Variable TransformIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        public Variable zIn;
        public Variable zOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            Transform TransformInValue = TransformIn.Value as Transform;
            // Reached for a missing value, a non-Transform value (the as cast yields null), or a
            // destroyed Transform, because Unity's == treats destroyed objects as null.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each cast expects a float in xIn, yIn and zIn. As with the Vector3 form, only
            // rotation applies: after a 90° turn about Y, world (1,0,0) becomes local (0,0,1).
            result.Value = TransformInValue.InverseTransformDirection((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
            // The outputs repeat the raw inputs, not the components of result.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            zOut.Value = zIn.Value;

            ActivateTrigger();
        }
    }
}
