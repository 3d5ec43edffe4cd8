/*
 * Wraps the three-float overload of Transform.InverseTransformPoint. In reads a Transform and the
 * x, y, z of a world-space point, and writes the local-space point as a Vector3 to result. It
 * copies each component input to its output, then fires the default trigger. A null or destroyed
 * Transform leads to errorMessage and the Error trigger, with no output written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
@"Transform.InverseTransformPoint()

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
    [VisualLogicBlock("InverseTransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
    public class TransformInverseTransformPointDo1 : LogicBlock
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
            // Catches missing and wrongly typed values (the as cast gives null) as well as
            // destroyed Transforms, which Unity's == compares equal to null.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each cast expects a float. Position, rotation and scale are undone: a Transform at
            // (10,0,0) with scale 2 maps x=12, y=0, z=0 to (1,0,0).
            result.Value = TransformInValue.InverseTransformPoint((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
            // Echoes the original components, not those of result.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            zOut.Value = zIn.Value;

            ActivateTrigger();
        }
    }
}
