/*
 * Wraps the list-filling overload Transform.GetComponents(Type, List<Component>) as a visual logic
 * block. In checks the transform input with an as-cast; on null or a wrong type it writes
 * errorMessage and fires Error. Otherwise Unity fills the list taken from resultsIn, and that same
 * list object is passed on through resultsOut. typeIn is copied to typeOut, and the transform is
 * placed in result before the parameterless trigger fires.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/Transform", ParentName = "[Inherited] Transform Do")]
    [VisualLogicBlockDescription(@"Transform.GetComponents()

Input parameters:
 - Transform Instance (Transform)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete]
    public class TransformGetComponentsDo1 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// The list comes from the caller and is filled in place by Unity, so this block never
        /// allocates one. resultsIn is cast directly and must hold a List&lt;Component&gt;.
        /// </summary>
        [Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;

        /// <summary>
        /// In stores the Transform itself here, not the found components; those are only reachable
        /// through the list in resultsOut.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                // On this branch the list in resultsIn is neither read nor passed to resultsOut.
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                transform.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
                typeOut.Value = typeIn.Value;
                // The same reference is forwarded, so a block reading resultsOut sees exactly the
                // list Unity just filled.
                resultsOut.Value = resultsIn.Value;
                result.Value = transform;
                ActivateTrigger();
            }
        }
    }
}
