/*
 * Wraps GetComponentsInChildren with only a Type argument. In casts the input to EdgeCollider2D,
 * gathers every matching component on its GameObject and active descendants into an array, echoes
 * the type and fires the parameterless trigger. When the input is unset, of another type or
 * destroyed, In sets the error message and fires Error. result and tOut then keep their earlier
 * values.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// EdgeCollider2D.GetComponentsInChildren()
    /// 
    /// Input parameters:
    /// - EdgeCollider2D Instance (EdgeCollider2D)
    /// - t (Type)
    /// 
    /// Output parameters:
    /// - t (Type)
    /// - result (Component[])
    /// </summary>
    [VisualLogicBlock(@"GetComponentsInChildren", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponentsInChildren()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [System.Obsolete()]
    public class EdgeCollider2DGetComponentsInChildrenDo : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = @"t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = @"t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = @"result")]
        public Variable result;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            UnityEngine.EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
            // UnityEngine.Object's == makes a destroyed collider compare equal to null here.
            if ((edgeCollider2D == null)) {

                errorMessage.Value = @"EdgeCollider2D Instance is NULL";
                ActivateTrigger(@"Error");
                return;
            }

            // Unity returns an empty array rather than null when nothing matches. For example,
            // asking for BoxCollider2D on an object with none gives a zero-length Component[].
            // Inactive children are left out by this overload.
            result.Value = ((UnityEngine.Component)edgeCollider2D).GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
