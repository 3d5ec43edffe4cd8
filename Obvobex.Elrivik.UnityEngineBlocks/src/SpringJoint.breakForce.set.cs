/*
 * Assigns a float from breakForceIn to a SpringJoint's breakForce and hands the joint on through
 * SpringJointOut. When the joint input is missing, errorMessage receives "SpringJoint is NULL",
 * Error fires and nothing else changes.
 */
using System;
using System.Linq;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets breakForce (Single) property of SpringJoint")]
    [VisualLogicBlock("breakForce", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Set")]
    public class SpringJointbreakForceSet : LogicBlock {

        public Variable SpringJointIn;
        public Variable breakForceIn;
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
                                // Unboxing needs an exact boxed float. A boxed 2.5f works, but a
                                // boxed 2.5 double or a boxed int 100 throws InvalidCastException
                                // before the output or the trigger is touched.
                                instance.breakForce = (System.Single)breakForceIn.Value;
                                SpringJointOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
