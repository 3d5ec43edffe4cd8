/*
 * Wraps the GetComponent overload that takes a type name as a string. In casts the input to
 * EdgeCollider2D and looks the component up on its GameObject. It stores the result, echoes the
 * name to typeOut and fires the parameterless trigger. If the input is unset, of another type or
 * destroyed, In writes an error message, fires Error and returns before touching result or
 * typeOut.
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
    /// - type (String)
    /// 
    /// Output parameters:
    /// - type (String)
    /// - result (Component)
    /// </summary>
    [VisualLogicBlock(@"GetComponent", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponent()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [System.Obsolete()]
    public class EdgeCollider2DGetComponentDo1 : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"type")]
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
            // Because this is UnityEngine.Object's overloaded ==, a collider destroyed after being
            // wired in also fails this check.
            if ((edgeCollider2D == null)) {

                errorMessage.Value = @"EdgeCollider2D Instance is NULL";
                ActivateTrigger(@"Error");
                return;
            }

            // The lookup goes by type name, for example "Rigidbody2D". A name that matches nothing
            // yields null in result rather than taking the Error path, so callers must test result
            // themselves.
            result.Value = ((UnityEngine.Component)edgeCollider2D).GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}
