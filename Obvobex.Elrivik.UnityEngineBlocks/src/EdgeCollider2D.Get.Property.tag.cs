/*
 * Reads the tag of the GameObject carrying the input EdgeCollider2D. In casts the input, and a
 * null, mistyped or destroyed collider leads to an error message and the Error trigger. Otherwise
 * the tag goes to tagOut and the parameterless trigger fires. tagOut is not written on the error
 * path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using System.ComponentModel;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"tag", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription(@"Return tag (String) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DtagGet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"tag")]
        public Variable tagOut;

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
            // The check uses UnityEngine.Object's ==, so a collider destroyed after wiring is
            // treated as missing.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                // Component.tag reads the GameObject's tag. An untagged object yields Unity's
                // "Untagged" string rather than null or empty.
                tagOut.Value = ((UnityEngine.Component)edgeCollider2D).tag;
                ActivateTrigger();
                return;
            }
        }
    }
}
