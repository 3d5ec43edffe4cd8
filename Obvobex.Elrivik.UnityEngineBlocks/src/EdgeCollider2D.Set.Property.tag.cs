/*
 * Sets the tag of the GameObject carrying the input EdgeCollider2D and forwards the collider
 * through EdgeCollider2DOut, then fires the parameterless trigger. In casts the input. A null,
 * mistyped or destroyed collider leads to an error message and the Error trigger, and on that path
 * neither the tag nor the output changes.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using System.ComponentModel;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"tag", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Set")]
    [VisualLogicBlockDescription(@"Sets tag (String) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DtagSet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Input, typeof(string), Name = @"tag")]
        public Variable tagIn;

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
            // UnityEngine.Object equality makes a destroyed collider fail this check as well as a
            // null one.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                ((UnityEngine.Component)edgeCollider2D).tag = (string)tagIn.Value;
                // The tag is already written to the GameObject at this point. Unity throws for a
                // tag that is not defined in the project's tag list, and in that case neither this
                // output nor the trigger is reached.
                EdgeCollider2DOut.Value = edgeCollider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
