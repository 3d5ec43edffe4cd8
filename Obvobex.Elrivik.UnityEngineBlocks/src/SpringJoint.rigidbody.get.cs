/*
 * Publishes the Rigidbody a SpringJoint returns from its rigidbody property through rigidbodyOut,
 * under a class-level Obsolete attribute. A missing joint gets the error text and the Error
 * trigger. Otherwise the reference is stored and ActivateTrigger is called without a name.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SpringJoint")]
    [VisualLogicBlock("rigidbody", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [Obsolete]
    public class SpringJointrigidbodyGet : LogicBlock {

        public Variable SpringJointIn;

        // rigidbody
        [Parameter(VariableType.InvalidType, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
            public Variable rigidbodyOut;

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

            // Unity's overloaded inequality makes a destroyed joint count as null, so it also
            // takes the Error path.
            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                rigidbodyOut.Value = instance.rigidbody;
                this.ActivateTrigger();
            }
        }
    }
}
