/*
 * Sets hideFlags on the input EdgeCollider2D and hands the same collider on through
 * EdgeCollider2DOut, then fires the parameterless trigger. In casts the input first. A null,
 * mistyped or destroyed collider yields an error message and the Error trigger, and on that path
 * the flags are not set and EdgeCollider2DOut keeps its earlier value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"hideFlags", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Set")]
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DhideFlagsSet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Input, typeof(HideFlags), Name = @"hideFlags")]
        public Variable hideFlagsIn;

        public Variable EdgeCollider2DOut;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {

            RegisterOutputTrigger(@"Exit");
            RegisterOutputTrigger(@"Error");
        }

        [EntryTrigger()]
        public void In() {

            // Для всех параметров типа UnityEngine.Object используем явное приведение
            // внутренних типов вместо использования имплицитного приведения типов к UnityEngine.Object
            UnityEngine.EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as UnityEngine.EdgeCollider2D;
            // UnityEngine.Object's overloaded == makes a destroyed collider fail this test along
            // with null and mistyped inputs.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                ((UnityEngine.Object)edgeCollider2D).hideFlags = (HideFlags)hideFlagsIn.Value;
                // The flags are already applied at this point. Passing the same collider out lets
                // a chain of setter blocks continue from it. The flags belong to this component
                // only, not its GameObject.
                EdgeCollider2DOut.Value = edgeCollider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
