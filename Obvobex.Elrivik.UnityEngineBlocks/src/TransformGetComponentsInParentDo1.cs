/*
 * Wraps Transform.GetComponentsInParent(Type, bool) as a visual logic block, exposing whether
 * inactive objects are searched. When In runs, a null or non-Transform input writes errorMessage
 * and fires Error. Otherwise the array from the object and its ancestors goes to result, both
 * inputs are copied to their outputs, and the parameterless trigger fires.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class TransformGetComponentsInParentDo1 : LogicBlock
    {
        public Variable TransformIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Cast directly to bool in In, so a null value throws when unboxed instead of counting as
        /// false.
        /// </summary>
        [Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            // as gives null for an unset input or one of another type, so both take the Error
            // branch.
            Transform transform = TransformIn.Value as Transform;
            if (transform == null)
            {
                errorMessage.Value = "Transform Instance is NULL"; ActivateTrigger("Error");
            }
            else
            {

                // With includeInactive true, components on inactive objects in the chain are also
                // returned. With false, the result matches the one-argument overload.
                result.Value = transform.GetComponentsInParent((Type)tIn.Value, (bool)includeInactiveIn.Value);
                tOut.Value = tIn.Value;
                // Both inputs are copied only on success and before the trigger, so downstream
                // blocks see the exact arguments behind result.
                includeInactiveOut.Value = includeInactiveIn.Value;
                ActivateTrigger();
            }
        }
    }
}
