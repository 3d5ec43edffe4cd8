/*
 * Wraps Transform.GetComponentsInParent(Type) as a visual logic block; Unity searches the object
 * and its ancestors. A null or non-Transform input writes errorMessage and fires Error. Otherwise
 * the component array goes to result, the type input is copied to tOut, and the parameterless
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.GetComponentsInParent()

Input parameters:
 - Transform Instance (Transform)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class TransformGetComponentsInParentDo : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as turns both a missing input and a value of another type into null, which routes to
            // the Error branch.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // This overload leaves includeInactive at its default of false, so components on
                // inactive objects are skipped. tIn is cast directly and must hold a System.Type.
                result.Value = transform.GetComponentsInParent((Type)tIn.Value);
                // tOut is set only on success, after the search, so it always matches the type
                // that produced the current result.
                tOut.Value = tIn.Value;
                ActivateTrigger();
            }
        }
    }
}
