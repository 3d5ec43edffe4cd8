/*
 * Copies a SpringJoint's autoConfigureConnectedAnchor flag into autoconfigureconnectedanchorOut
 * when the entry trigger runs. The joint comes from SpringJointIn. A null or wrongly typed value
 * leaves the output untouched and fires Error with a fixed message instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return autoConfigureConnectedAnchor (Boolean) property of SpringJoint")]
    [VisualLogicBlock("autoConfigureConnectedAnchor", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    public class SpringJointautoConfigureConnectedAnchorGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable autoconfigureconnectedanchorOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        /// <summary>
        /// Registers the two output triggers. In() activates "Error" by the same literal, so
        /// renaming one means renaming the other.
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
                                autoconfigureconnectedanchorOut.Value = instance.autoConfigureConnectedAnchor;
                this.ActivateTrigger();
            }
        }
    }
}
