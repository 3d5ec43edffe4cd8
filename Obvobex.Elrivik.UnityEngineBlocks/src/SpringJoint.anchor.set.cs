/*
 * Writes a Vector3 into a SpringJoint's anchor and passes the same joint on through
 * SpringJointOut. A missing or non-SpringJoint input sets the error text and fires Error without
 * touching any output. Otherwise the property is set before the output is filled and the trigger
 * fires, so later blocks see the updated joint.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets anchor (Vector3) property of SpringJoint")]
    [VisualLogicBlock("anchor", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Set")]
    public class SpringJointanchorSet : LogicBlock {

        public Variable SpringJointIn;
        public Variable anchorIn;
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
                                // anchorIn must hold a boxed Vector3. Unboxing null or any other
                                // type throws here, and no trigger fires.
                                instance.anchor = (UnityEngine.Vector3)anchorIn.Value;
                                SpringJointOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
