/*
 * Exposes a SpringJoint's animation property as a block output, and the class carries the Obsolete
 * attribute. On entry In() checks the input and reports "SpringJoint is NULL" through the Error
 * trigger when no joint is present. Otherwise it stores the Animation reference and calls
 * ActivateTrigger without a name.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of SpringJoint")]
    [VisualLogicBlock("animation", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [Obsolete]
    public class SpringJointanimationGet : LogicBlock {

        public Variable SpringJointIn;

        // animation
        [Parameter(VariableType.InvalidType, typeof(UnityEngine.Animation), Name = "animation")]
            public Variable animationOut;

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

            // The comparison uses Unity's overloaded equality for UnityEngine.Object, so a
            // destroyed joint also counts as null here.
            var isNotNull = instance != null;

            if( !isNotNull) {
                errorMessage.Value = "SpringJoint is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if( isNotNull) {
                                animationOut.Value = instance.animation;
                this.ActivateTrigger();
            }
        }
    }
}
