/*
 * Outputs the Light reference a SpringJoint returns from its light property, and the block class
 * is marked Obsolete. In() turns a null or non-SpringJoint input into the "SpringJoint is NULL"
 * message plus the Error trigger. Otherwise it assigns lightOut and calls ActivateTrigger with no
 * name.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("light", "UnityEngine/SpringJoint",
        ParentName = "[Inherited] SpringJoint Get")]
    [VisualLogicBlockDescription("Return light (Light) property of SpringJoint")]
    [Obsolete]
    public class SpringJointlightGet : LogicBlock {

        public Variable SpringJointIn;

        // light
        [Parameter(VariableType.InvalidType, typeof(UnityEngine.Light), Name = "light")]
            public Variable lightOut;

        // Error Message
        [Parameter(VariableType.InvalidType, typeof(string), Name = "Error Message")]
            public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point of the block. It reads SpringJointIn afresh on each call, so nothing is kept
        /// between runs.
        /// </summary>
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
                                lightOut.Value = instance.light;
                this.ActivateTrigger();
            }
        }
    }
}
