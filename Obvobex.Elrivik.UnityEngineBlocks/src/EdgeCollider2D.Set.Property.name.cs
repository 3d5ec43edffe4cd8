/*
 * Renames the input EdgeCollider2D and passes the same collider on through EdgeCollider2DOut
 * before firing the parameterless trigger. In casts the input, and a null, mistyped or destroyed
 * collider gets an error message and the Error trigger. On that path nothing is renamed and the
 * output is left as it was.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"name", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Set")]
    [VisualLogicBlockDescription(@"Sets name (String) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DnameSet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Input, typeof(string), Name = @"name")]
        public Variable nameIn;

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
            // Unity's == treats a destroyed collider as null, so it takes the error path rather
            // than failing inside the setter.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                ((UnityEngine.Object)edgeCollider2D).name = (string)nameIn.Value;
                // The rename is already done here. A component's name is its GameObject's name, so
                // the whole GameObject, with every component on it, now carries the new name.
                EdgeCollider2DOut.Value = edgeCollider2D;
                ActivateTrigger();
                return;
            }
        }
    }
}
