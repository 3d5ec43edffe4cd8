/*
 * Wraps EdgeCollider2D.GetComponentsInParent(Type, bool) as a visual logic block. In reads the
 * collider, a Type and the includeInactive flag, stores the Component array found on the
 * GameObject and its ancestors in result, echoes both arguments to their outputs and calls
 * ActivateTrigger with no name. A missing or wrongly typed instance sets errorMessage and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponentsInParent()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DGetComponentsInParentDo1 : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;
        [Parameter(VariableType.Input, typeof(Boolean), Name="includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(Boolean), Name="includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var castedInstance = EdgeCollider2DIn.Value as EdgeCollider2D;

            // Null, a value of another type and a destroyed collider all land here, because of the
            // as cast and Unity's overloaded ==.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The Boolean cast unboxes the stored value, so a null includeInactive throws
            // NullReferenceException. Example: with true, a component on an inactive parent is
            // included in result; with false, it is skipped.
            result.Value = castedInstance.GetComponentsInParent((System.Type)tIn.Value, (Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both inputs are echoed only after the call succeeds, so the error path leaves the
            // outputs as they were.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
