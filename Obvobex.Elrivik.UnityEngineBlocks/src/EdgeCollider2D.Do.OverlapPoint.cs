/*
 * Tests whether a world-space point lies on the input EdgeCollider2D and turns the answer into a
 * branch. In stores the bool in result and copies the point to pointOut. It then fires the
 * parameterless trigger for true or the named FALSE trigger for false. The block registers TRUE
 * and FALSE but no Error trigger, so it has no error-message path of its own.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    /// <summary>
    /// EdgeCollider2D.OverlapPoint()
    /// 
    /// Input parameters:
    /// - EdgeCollider2D Instance (EdgeCollider2D)
    /// - point (Vector2)
    /// 
    /// Output parameters:
    /// - point (Vector2)
    /// - result (Boolean)
    /// </summary>
    [VisualLogicBlock(@"OverlapPoint", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Do")]
    [VisualLogicBlockDescription(@"EdgeCollider2D.OverlapPoint()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - point (Vector2)

Output parameters:
 - point (Vector2)
 - result (Boolean)
")]
    public class EdgeCollider2DOverlapPointDo : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;
        public Variable pointIn;
        public Variable pointOut;

        [Parameter(VariableType.Output, typeof(bool), Name = @"result")]
        public Variable result;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"TRUE");
            RegisterOutputTrigger(@"FALSE");
        }

        [EntryTrigger()]
        public void In() {

            // This is a direct cast, not an as-cast. A value of another type therefore throws
            // here, and the block expects a collider on its input.
            UnityEngine.EdgeCollider2D edgeCollider2D = ((UnityEngine.EdgeCollider2D)(EdgeCollider2DIn.Value));
            // The point must hold a boxed Vector2, since unboxing null throws.
            result.Value = edgeCollider2D.OverlapPoint((Vector2)pointIn.Value);
            pointOut.Value = pointIn.Value;
            // The branch reads back the value just stored in result rather than calling
            // OverlapPoint a second time.
            if (((bool)(result.Value))) {

                ActivateTrigger();
                return;
            }

            ActivateTrigger("FALSE");
        }
    }
}
