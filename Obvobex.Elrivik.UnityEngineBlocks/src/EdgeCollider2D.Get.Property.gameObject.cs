/*
 * Reads the GameObject that the input EdgeCollider2D is attached to and exposes it as an output.
 * In casts the input and checks it with Unity's null semantics. On success it writes gameobjectOut
 * and fires the parameterless trigger. On failure it writes an error message and fires Error,
 * leaving gameobjectOut as it was.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using System;
    using System.ComponentModel;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock(@"gameObject", @"UnityEngine/EdgeCollider2D", ParentName = @"[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription(@"Return gameObject (GameObject) property of EdgeCollider2D")]
    [System.Obsolete()]
    public class EdgeCollider2DgameObjectGet : LogicBlock {

        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(GameObject), Name = @"gameObject")]
        public Variable gameobjectOut;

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
            // isNotNull uses UnityEngine.Object's ==, so a destroyed collider counts as missing.
            // The else-if below is then reached only for a live collider.
            bool isNotNull = (edgeCollider2D != null);
            if (!(isNotNull)) {

                // This text differs from the "Instance is NULL" wording of the Do blocks, which
                // matters to anything matching on the message.
                errorMessage.Value = @"EdgeCollider2D is NULL";
                ActivateTrigger(@"Error");
                return;
            } else if (isNotNull) {

                // Reading through the Component base gives the owning GameObject. Any other
                // component on that object would return the same one.
                gameobjectOut.Value = ((UnityEngine.Component)edgeCollider2D).gameObject;
                ActivateTrigger();
                return;
            }
        }
    }
}
