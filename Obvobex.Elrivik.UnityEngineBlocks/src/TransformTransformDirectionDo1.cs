/*
 * Wraps the three-float overload of Transform.TransformDirection. In reads a Transform and the x,
 * y, z of a local-space direction, and writes the world-space direction as a Vector3 to result. It
 * echoes each component to its output, then fires the default trigger. A null or destroyed
 * Transform leads to errorMessage and the Error trigger, with no outputs written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TransformDirection", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.TransformDirection()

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
    public class TransformTransformDirectionDo1 : LogicBlock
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
            // Reached when the value is missing, is not a Transform (the as cast yields null), or
            // has been destroyed, since Unity's == counts destroyed objects as null.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each cast expects a float. Only rotation applies: after a 90° turn about Y, x=0,
            // y=0, z=1 gives world (1,0,0).
            result.Value = TransformInValue.TransformDirection((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
            // Repeats the raw components rather than those of result.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            zOut.Value = zIn.Value;

            ActivateTrigger();
        }
    }
}
