/*
 * Wraps the three-float overload of Transform.TransformVector. In reads a Transform and the x, y,
 * z of a local-space vector, and writes the world-space vector as a Vector3 to result. It echoes
 * each component to its output, then fires the default trigger. A null or destroyed Transform sets
 * errorMessage and fires Error instead, so no output changes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TransformVector", "UnityEngine/Transform", ParentName = "Transform Do")]
    [VisualLogicBlockDescription(
@"Transform.TransformVector()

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
    public class TransformTransformVectorDo1 : LogicBlock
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
            // Missing values, non-Transform values (the as cast yields null) and destroyed
            // Transforms (null under Unity's ==) all stop here.
            if (TransformInValue == null)
            {
                errorMessage.Value = "Transform Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Each cast expects a float. Rotation and scale apply while position is ignored: with
            // scale 2, x=1, y=0, z=0 gives (2,0,0).
            result.Value = TransformInValue.TransformVector((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
            // Passes the original components through, not those of result.
            xOut.Value = xIn.Value;
            yOut.Value = yIn.Value;
            zOut.Value = zIn.Value;

            ActivateTrigger();
        }
    }
}
