/*
 * Outputs the ConstantForce reference a SpringJoint returns from its constantForce property, under
 * a class-level Obsolete attribute. When SpringJointIn holds no joint, In() fills errorMessage and
 * fires Error. Otherwise it stores the reference in constantforceOut and calls ActivateTrigger
 * without a name.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SpringJoint")]
    [Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    public class SpringJointconstantForceGet : LogicBlock {

        /// <summary>
        /// Read only through an as-cast, so any object can be connected here, but only a
        /// SpringJoint passes.
        /// </summary>
        public Variable SpringJointIn;

        // constantForce
        [Parameter(VariableType.InvalidType, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
            public Variable constantforceOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        /// <summary>
        /// Both triggers are declared here, and a call to In() activates only one of them.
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
                                constantforceOut.Value = instance.constantForce;
                this.ActivateTrigger();
            }
        }
    }
}
