/*
 * Outputs the Transform of the GameObject a SpringJoint is attached to, through transformOut, and
 * the class is marked Obsolete. In() first checks the input and sends a missing joint to
 * errorMessage and the Error trigger. Otherwise it stores the Transform and calls ActivateTrigger
 * without a name.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of SpringJoint")]
    [Obsolete]
    public class SpringJointtransformGet : LogicBlock {

        public Variable SpringJointIn;

        // transform
        [Parameter(VariableType.InvalidType, typeof(UnityEngine.Transform), Name = "transform")]
            public Variable transformOut;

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
                                // A class reference is stored, so a later block that moves this
                                // Transform moves the joint's GameObject.
                                transformOut.Value = instance.transform;
                this.ActivateTrigger();
            }
        }
    }
}
