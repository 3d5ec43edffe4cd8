/*
 * Wraps a GetComponent call that takes a Type as a visual logic block. In reads the collider and
 * the type from its input variables. It writes the found component and a copy of the type to its
 * outputs, then fires the parameterless trigger. When the input holds no live EdgeCollider2D, In
 * writes an error message and fires Error instead, and both outputs keep whatever they held from
 * an earlier run.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// EdgeCollider2D.GetComponent()
    /// 
    /// Input parameters:
    /// - EdgeCollider2D Instance (EdgeCollider2D)
    /// - type (Type)
    /// 
    /// Output parameters:
    /// - type (Type)
    /// - result (Component)
    /// </summary>
    [VisualLogicBlock(@"GetComponent", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponent()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [System.Obsolete()]
    public class EdgeCollider2DGetComponentDo : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name = @"type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(Type), Name = @"type")]
        public Variable typeOut;

        [Parameter(VariableType.Output, typeof(Component), Name = @"result")]
        public Variable result;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            UnityEngine.EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
            // The as-cast turns a value of another type into null. UnityEngine.Object's == also
            // treats a destroyed collider as null, so all three cases take this branch.
            if ((edgeCollider2D == null)) {

                errorMessage.Value = @"EdgeCollider2D Instance is NULL";
                ActivateTrigger(@"Error");
                return;
            }

            // Unity gives null when no component of that type sits on the collider's GameObject. A
            // non-Type value in the input makes the cast throw before the call.
            result.Value = ((UnityEngine.Component)edgeCollider2D).GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
