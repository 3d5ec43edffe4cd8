/*
 * Outputs the Rigidbody2D reference a SpringJoint returns from its rigidbody2D property through
 * rigidbody2dOut. In() checks SpringJointIn with an as-cast and sends an empty or wrongly typed
 * input to the Error trigger with a fixed message, then returns early. Otherwise it stores the
 * reference and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of SpringJoint")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    public class SpringJointrigidbody2DGet : LogicBlock {

        public Variable SpringJointIn;

        // rigidbody2D
        [Parameter(VariableType.InvalidType, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
            public Variable rigidbody2dOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        /// <summary>
        /// Trigger registration runs during default-data setup. "Error" must be spelled the same
        /// here and in In().
        /// </summary>
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var instance = SpringJointIn.Value as SpringJoint;

            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                rigidbody2dOut.Value = instance.rigidbody2D;
                this.ActivateTrigger();
            }
        }
    }
}
