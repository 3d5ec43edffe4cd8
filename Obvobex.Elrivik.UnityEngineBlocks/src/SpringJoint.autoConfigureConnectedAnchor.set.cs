/*
 * Sets autoConfigureConnectedAnchor on a SpringJoint from a boolean input and forwards the joint
 * through SpringJointOut for chaining. In() checks the joint first, so the flag input is read only
 * after a joint is found. On failure it writes the error text, fires Error and returns.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets autoConfigureConnectedAnchor (Boolean) property of SpringJoint")]
    [VisualLogicBlock("autoConfigureConnectedAnchor", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Set")]
    public class SpringJointautoConfigureConnectedAnchorSet : LogicBlock {

        public Variable SpringJointIn;
        public Variable autoConfigureConnectedAnchorIn;
        public Variable SpringJointOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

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
                                // The cast unboxes, so the input must be a boxed bool. A boxed int
                                // such as 1 throws InvalidCastException instead of meaning true.
                                instance.autoConfigureConnectedAnchor = (System.Boolean)autoConfigureConnectedAnchorIn.Value;
                                SpringJointOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
