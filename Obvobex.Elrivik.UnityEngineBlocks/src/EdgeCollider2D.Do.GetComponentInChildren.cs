/*
 * Wraps GetComponentInChildren with a Type argument. In validates the collider input, searches its
 * GameObject and descendants for one component of the requested type, then writes that component
 * and an echo of the type before firing the parameterless trigger. A missing, mistyped or
 * destroyed collider instead sets the error message and fires Error, and neither output is written
 * on that path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// EdgeCollider2D.GetComponentInChildren()
    /// 
    /// Input parameters:
    /// - EdgeCollider2D Instance (EdgeCollider2D)
    /// - t (Type)
    /// 
    /// Output parameters:
    /// - t (Type)
    /// - result (Component)
    /// </summary>
    [VisualLogicBlock(@"GetComponentInChildren", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponentInChildren()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete()]
    public class EdgeCollider2DGetComponentInChildrenDo : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = @"t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = @"t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Component), Name = @"result")]
        public Variable result;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            UnityEngine.EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
            // The null test relies on UnityEngine.Object equality, so a destroyed collider counts
            // as missing just like an empty input.
            if ((edgeCollider2D == null)) {

                errorMessage.Value = @"EdgeCollider2D Instance is NULL";
                ActivateTrigger(@"Error");
                return;
            }

            // The search includes the collider's own GameObject as well as its children, and this
            // overload skips inactive children. When nothing matches, result becomes null and the
            // Exit-side trigger still fires.
            result.Value = ((UnityEngine.Component)edgeCollider2D).GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
