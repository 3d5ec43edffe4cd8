/*
 * Reads the hideFlags value of the input EdgeCollider2D into an output variable. In casts the
 * input, rejects null, mistyped or destroyed colliders by writing an error message and firing
 * Error, and otherwise writes hideflagsOut and fires the parameterless trigger. The output is left
 * untouched on the error path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"hideFlags", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DhideFlagsGet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(HideFlags), Name = @"hideFlags")]
        public Variable hideflagsOut;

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
            // The test relies on UnityEngine.Object's overloaded ==, so destroyed colliders also
            // go to the Error branch.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                // HideFlags is a flags enum, so the output can be a combination. HideAndDontSave,
                // for instance, is several flags set together. The value belongs to this component
                // object, not to its GameObject.
                hideflagsOut.Value = ((UnityEngine.Object)edgeCollider2D).hideFlags;
                ActivateTrigger();
                return;
            }
        }
    }
}
