/*
 * Wraps EdgeCollider2D.GetComponentInParent as a visual logic block. In takes the collider and a
 * Type from its inputs, writes the found Component to result, echoes the type to tOut and calls
 * ActivateTrigger with no name. When the input is not a usable EdgeCollider2D, it sets
 * errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponentInParent()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DGetComponentInParentDo : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for a null value and for a value of another type, so
            // both cases reach the error branch.
            var castedInstance = EdgeCollider2DIn.Value as EdgeCollider2D;

            // UnityEngine.Object overloads ==, so a destroyed collider also counts as null here;
            // result and tOut then keep their earlier values.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity searches this GameObject first and then its parents; result is null when no
            // component of that type is found.
            result.Value = castedInstance.GetComponentInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
