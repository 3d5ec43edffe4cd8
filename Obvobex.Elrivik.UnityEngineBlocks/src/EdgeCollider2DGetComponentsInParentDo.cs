/*
 * Wraps EdgeCollider2D.GetComponentsInParent(Type) as a visual logic block. In reads the collider
 * and a Type, stores the Component array found on the GameObject and its ancestors in result,
 * echoes the type to tOut and calls ActivateTrigger with no name. A missing or wrongly typed
 * instance sets errorMessage and fires Error instead.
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

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DGetComponentsInParentDo : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name="t")]
        public Variable tOut;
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
            // The as cast makes a null value or a value of another type null, and Unity's == also
            // counts a destroyed collider as null.
            var castedInstance = EdgeCollider2DIn.Value as EdgeCollider2D;

            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                // Returning early leaves result and tOut unchanged from any earlier run.
                return;
            }

            // This overload passes no includeInactive flag, so inactive ancestors are left out.
            result.Value = castedInstance.GetComponentsInParent((System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
