/*
 * Assigns a tag to a SliderJoint2D from a logic graph and forwards the same joint through
 * SliderJoint2DOut. A missing joint instead produces an error message and the Error trigger, with
 * nothing assigned.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("tag", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Set")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets tag (String) property of SliderJoint2D")]
    public class SliderJoint2DtagSet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof (string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DOut;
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
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // The explicit cast throws InvalidCastException when tagIn holds a non-string
                // value, before the joint is touched.
                c.tag=(string)tagIn.Value;
                // The assignment comes before the output, so the forwarded joint already carries
                // the new tag.
                SliderJoint2DOut.Value=c;
                ActivateTrigger();
            }
        }

    }
}
