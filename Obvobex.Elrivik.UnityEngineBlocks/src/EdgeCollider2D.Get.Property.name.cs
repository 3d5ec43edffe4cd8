/*
 * Reads the name of the input EdgeCollider2D into an output variable. In casts the input and
 * checks it with Unity's null semantics. A live collider gets its name written to nameOut and the
 * parameterless trigger fired. An unset, mistyped or destroyed one gets an error message and the
 * Error trigger, and nameOut keeps its previous value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"name", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription(@"Return name (String) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DnameGet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"name")]
        public Variable nameOut;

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
            // Unity's overloaded == makes a destroyed collider compare equal to null here.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                // For a component, Object.name is the name of its GameObject. Two components on
                // one object therefore report the same string.
                nameOut.Value = ((UnityEngine.Object)edgeCollider2D).name;
                ActivateTrigger();
                return;
            }
        }
    }
}
