/*
 * Writes a Vector3 from connectedAnchorIn to a SpringJoint's connectedAnchor and then exposes that
 * joint on SpringJointOut. The joint is checked before the vector is read. A missing joint
 * therefore gives the Error trigger and message even when the vector input is also empty.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets connectedAnchor (Vector3) property of SpringJoint")]
    [VisualLogicBlock("connectedAnchor", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Set")]
    public class SpringJointconnectedAnchorSet : LogicBlock {

        public Variable SpringJointIn;
        public Variable connectedAnchorIn;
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
                                // The unboxing cast needs a boxed Vector3. A null or, for example,
                                // a Vector2 value throws, and no trigger fires.
                                instance.connectedAnchor = (UnityEngine.Vector3)connectedAnchorIn.Value;
                                SpringJointOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
