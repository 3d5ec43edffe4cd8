/*
 * Reads a SpringJoint's anchor into an output variable when the entry trigger runs. In() casts the
 * input and, if there is no joint, writes an error message and fires the Error trigger. Otherwise
 * it copies the Vector3 out and calls ActivateTrigger with no trigger name.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("anchor", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return anchor (Vector3) property of SpringJoint")]
    public class SpringJointanchorGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable anchorOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // The as-cast gives null for an empty input and for a value of any other type, so both
            // cases take the Error path.
            var instance = SpringJointIn.Value as SpringJoint;

            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                anchorOut.Value = instance.anchor;
                this.ActivateTrigger();
            }
        }
    }
}
