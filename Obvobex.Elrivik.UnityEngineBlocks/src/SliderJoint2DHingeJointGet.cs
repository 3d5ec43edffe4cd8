/*
 * Reads the hingeJoint member of a SliderJoint2D for a visual logic graph. In casts the connected
 * input and, when it is a live joint, publishes c.hingeJoint and signals success. Otherwise it
 * reports the fixed error text through the Error trigger.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("hingeJoint", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of SliderJoint2D")]
    public class SliderJoint2DhingeJointGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Obvobex.Elrivik.Runtime.Variable hingejointOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Destroyed joints compare equal to null through Unity's overloaded operator, so they
            // fail this check just like empty input.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // A null hingeJoint is passed through as it is, still on the success path.
                hingejointOut.Value=c.hingeJoint;
                ActivateTrigger();
            }
        }

    }
}
