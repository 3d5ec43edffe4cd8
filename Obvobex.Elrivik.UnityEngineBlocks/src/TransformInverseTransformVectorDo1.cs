/*
 * Wraps the three-float overload of Transform.InverseTransformVector. In reads a Transform and the
 * x, y, z of a world-space vector, and writes the local-space vector as a Vector3 to result. It
 * copies each component to its matching output, then fires the default trigger. On a null or
 * destroyed Transform it sets errorMessage and fires Error, so none of the outputs change.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("InverseTransformVector", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.InverseTransformVector()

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
    public class TransformInverseTransformVectorDo1 : LogicBlock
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
            // Unity's overloaded == makes a destroyed Transform compare equal to null, and the as
            // cast turns a non-Transform value into null, so all of these take the Error path.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each cast expects a float. Rotation and scale are undone while position is ignored:
            // with scale 2, x=2, y=0, z=0 gives (1,0,0).
            result.Value = TransformInValue.InverseTransformVector((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
            // Passes the inputs through unchanged, independent of result.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            zOut.Value = zIn.Value;

            ActivateTrigger();
        }
    }
}
