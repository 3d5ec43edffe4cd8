/*
 * Returns the collider property of the Animation found on AnimationIn through colliderOut. In,
 * marked as the entry trigger, checks the input and then branches. Failure goes to errorMessage
 * plus the Error trigger registered in OnInitializeDefaultData; success stores the collider and
 * calls ActivateTrigger.
 */
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return collider (Collider) property of Animation"), Obsolete]
	[VisualLogicBlock("collider", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class AnimationcolliderGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            var animation = AnimationIn.Value as UnityEngine.Animation;
            // isNotNull drives both branches below. Because of Unity's overloaded comparison, it
            // is false for a destroyed Animation as well as for a null one.
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // Success continues through the parameterless ActivateTrigger call and not the
                 // named Error trigger, and only after colliderOut is assigned.
                 colliderOut.Value = animation.collider;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
