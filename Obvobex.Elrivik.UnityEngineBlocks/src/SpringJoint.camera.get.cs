/*
 * Returns a SpringJoint's camera property through cameraOut. The class carries the Obsolete
 * attribute, so code that refers to it gets a compiler warning. In() reports a null or
 * non-SpringJoint input through errorMessage and the Error trigger. Otherwise it stores the
 * reference and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("camera", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of SpringJoint")]
    [Obsolete]
    public class SpringJointcameraGet : LogicBlock {

        public Variable SpringJointIn;
        public Variable cameraOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        /// <summary>
        /// In() relies on a trigger registered under the exact name "Error".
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
                                cameraOut.Value = instance.camera;
                this.ActivateTrigger();
            }
        }
    }
}
