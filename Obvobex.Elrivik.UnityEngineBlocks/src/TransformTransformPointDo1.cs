/*
 * Wraps the three-float overload of Transform.TransformPoint. In reads a Transform and the x, y, z
 * of a local-space point, and writes the world-space point as a Vector3 to result. It copies each
 * input component to its output and fires the default trigger. On a null or destroyed Transform it
 * sets errorMessage and fires Error, and every output keeps its earlier value.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TransformPoint", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.TransformPoint()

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
    public class TransformTransformPointDo1 : LogicBlock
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
            // Unity's == treats a destroyed Transform as null, and the as cast returns null for
            // any other type, so each of these ends in Error.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each cast expects a float. Scale, rotation and position all apply: at (10,0,0) with
            // scale 2, x=1, y=0, z=0 gives (12,0,0).
            result.Value = TransformInValue.TransformPoint((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
            // Echoes the inputs, independent of result.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            zOut.Value = zIn.Value;

            ActivateTrigger();
        }
    }
}
