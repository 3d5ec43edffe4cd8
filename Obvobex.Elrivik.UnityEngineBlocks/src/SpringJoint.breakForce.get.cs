/*
 * Reads a SpringJoint's breakForce float into breakforceOut each time the entry trigger runs. In()
 * either reports a missing joint through errorMessage and the Error trigger, or stores the value
 * and calls ActivateTrigger with no name. The two paths never both run, because the error branch
 * returns.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return breakForce (Single) property of SpringJoint")]
    [VisualLogicBlock("breakForce", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    public class SpringJointbreakForceGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable breakforceOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // Unity's overloaded operator makes a joint destroyed in the scene compare equal to
            // null, so it takes the Error path too.
            var instance = SpringJointIn.Value as SpringJoint;

            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                breakforceOut.Value = instance.breakForce;
                this.ActivateTrigger();
            }
        }
    }
}
