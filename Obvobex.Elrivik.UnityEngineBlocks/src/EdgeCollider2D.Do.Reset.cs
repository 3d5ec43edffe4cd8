/*
 * Calls EdgeCollider2D.Reset on the input collider, passes the same collider out through result
 * and fires the parameterless trigger. If the input is unset, of another type or destroyed, In
 * instead writes an error message and fires Error, and result is left unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// EdgeCollider2D.Reset()
    /// 
    /// Input parameters:
    /// - EdgeCollider2D Instance (EdgeCollider2D)
    /// 
    /// </summary>
    [VisualLogicBlock(@"Reset", @"UnityEngine/EdgeCollider2D", ParentName = @"EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.Reset()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)

")]
    public class EdgeCollider2DResetDo : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
            // UnityEngine.Object equality makes a destroyed collider fail this test as well as a
            // null or mistyped input.
            if ((edgeCollider2D == null)) {

                errorMessage.Value = @"EdgeCollider2D Instance is NULL";
                ActivateTrigger(@"Error");
                return;
            }

            edgeCollider2D.Reset();
            // result receives the same instance after the reset, so the next block can keep
            // working on the modified collider.
            result.Value = edgeCollider2D;
            ActivateTrigger();
        }
    }
}
