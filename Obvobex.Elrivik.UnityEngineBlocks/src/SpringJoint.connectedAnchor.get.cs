/*
 * Reads connectedAnchor from a SpringJoint into connectedanchorOut when the entry trigger runs.
 * When no joint is supplied, it reports "SpringJoint is NULL" through the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("connectedAnchor", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return connectedAnchor (Vector3) property of SpringJoint")]
    public class SpringJointconnectedAnchorGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable connectedanchorOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // A value of another type, such as a Rigidbody, fails the as-cast and is also reported
            // as NULL.
            var instance = SpringJointIn.Value as SpringJoint;

            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                // Vector3 is a struct, so the output holds a copy. Editing it
                                // later does not move the joint's connected anchor.
                                connectedanchorOut.Value = instance.connectedAnchor;
                this.ActivateTrigger();
            }
        }
    }
}
