/*
 * Pulls the collider2D property of an Animation on AnimationIn into collider2dOut. The entry
 * trigger In validates the input first. If the input is missing it reports "Animation is NULL"
 * through errorMessage and the Error trigger; otherwise it stores the property and continues.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of Animation")]
    [VisualLogicBlock("collider2D", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class Animationcollider2DGet : LogicBlock {
        /// <summary>
        /// Holds the Animation. In reads its Value and casts it, so anything that is not an
        /// Animation is treated the same as null.
        /// </summary>
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;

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
            bool isNotNull = animation != null;
            // This branch returns early, so collider2dOut is left untouched when the input is
            // missing, destroyed or of the wrong type.
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 collider2dOut.Value = animation.collider2D;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
