/*
 * Wraps the two-argument GetComponentsInChildren, which lets the caller choose whether inactive
 * children are searched. In reads the collider, the Type and the includeInactive flag from its
 * inputs. It writes the found components to result, copies both arguments to their matching
 * outputs and fires the parameterless trigger. A missing, mistyped or destroyed collider makes In
 * set the error message and fire Error. In that case result, tOut and includeInactiveOut all keep
 * their earlier values.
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
    /// - includeInactive (Boolean)
    /// 
    /// Output parameters:
    /// - t (Type)
    /// - includeInactive (Boolean)
    /// - result (Component[])
    /// </summary>
    [VisualLogicBlock(@"GetComponentsInChildren", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponentsInChildren()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.Obsolete()]
    public class EdgeCollider2DGetComponentsInChildrenDo1 : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = @"t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof(Type), Name = @"t")]
        public Variable tOut;

        /// <summary>
        /// Must hold a boxed bool. Unboxing null or any other type in In throws before the search
        /// runs.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = @"includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Output, typeof(bool), Name = @"includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Output, typeof(Component[]), Name = @"result")]
        public Variable result;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            UnityEngine.EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
            // The check uses UnityEngine.Object's overloaded ==, so destroyed colliders are also
            // rejected here.
            if ((edgeCollider2D == null)) {

                errorMessage.Value = @"EdgeCollider2D Instance is NULL";
                ActivateTrigger(@"Error");
                return;
            }

            // With includeInactive true, components on inactive children are collected too. With
            // false, this call behaves like the one-argument overload. Either way an empty array,
            // not null, comes back when nothing matches.
            result.Value = ((UnityEngine.Component)edgeCollider2D).GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Both inputs are copied after the call, so on a throw from the search neither echo
            // output is updated.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
