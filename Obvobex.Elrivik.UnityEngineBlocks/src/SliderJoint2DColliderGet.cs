/*
 * Reads the collider member of a SliderJoint2D into a typed output port of a logic graph. A
 * missing or wrong-typed input is reported through an error message and the Error trigger instead
 * of an exception.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider (Collider) property of SliderJoint2D")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("collider", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    public class SliderJoint2DcolliderGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.Collider), Name = "collider")]
        public Obvobex.Elrivik.Runtime.Variable colliderOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            // On failure only errorMessage is written, and colliderOut keeps whatever it held from
            // an earlier run, so the trigger, not the output, tells which outcome happened.
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // The value read from the joint is not checked, so a null collider still takes the
                // success path.
                colliderOut.Value=c.collider;
                ActivateTrigger();
            }
        }

    }
}
