/*
 * Publishes the rigidbody2D property of an Animation on AnimationIn through rigidbody2dOut. In,
 * the entry trigger, does the work. It rejects a missing Animation with an error message and the
 * Error trigger, and otherwise stores the property and continues. Both triggers are registered in
 * OnInitializeDefaultData.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Runtime;
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Animation")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
    public class Animationrigidbody2DGet : LogicBlock {
        public Variable AnimationIn;

        [Parameter(VariableType.OutputParameter, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;

        [Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Triggers
        [EntryTrigger]
        public void In() {
            
            // A value of another type is turned into null by as, so it is reported with the same
            // "Animation is NULL" message.
            var animation = AnimationIn.Value as UnityEngine.Animation;
            bool isNotNull = animation != null;
            if (!isNotNull) {
                errorMessage.Value = "Animation is NULL";
                ActivateTrigger("Error");
                return;
            }
            else {
                if (isNotNull) {
                    
                 // The returned Rigidbody2D is not null-checked. A null result is written out and
                 // the block still continues on success.
                 rigidbody2dOut.Value = animation.rigidbody2D;
                ActivateTrigger();
                }
            }
        } 
        #endregion

        #region Parameters
        #endregion
    }
}
