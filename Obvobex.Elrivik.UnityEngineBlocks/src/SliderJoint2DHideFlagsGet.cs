/*
 * Reads the hideFlags value of a SliderJoint2D into a graph output. In validates the joint first,
 * so the output is written, and success signalled, only when the input resolves to a
 * SliderJoint2D.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hideFlags (HideFlags) property of SliderJoint2D")]
    public class SliderJoint2DhideFlagsGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.HideFlags), Name = "hideFlags")]
        public Obvobex.Elrivik.Runtime.Variable hideflagsOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Any input that is not a SliderJoint2D, including an empty one, becomes null through
            // the as cast rather than throwing.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            // The early return keeps the success branch below from running after Error fires.
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                hideflagsOut.Value=c.hideFlags;
                ActivateTrigger();
            }
        }

    }
}
