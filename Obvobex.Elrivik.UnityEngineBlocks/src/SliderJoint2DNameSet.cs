/*
 * Writes a new name onto a SliderJoint2D from a logic graph, then passes the same joint on through
 * SliderJoint2DOut so later blocks can keep working with it. A missing joint instead yields an
 * error message and the Error trigger.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets name (String) property of SliderJoint2D")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Set")]
    public class SliderJoint2DnameSet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof (string), Name = "name")]
        public Obvobex.Elrivik.Runtime.Variable nameIn;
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
                // The explicit string cast throws InvalidCastException if nameIn holds a
                // non-string value, and a null value casts to null.
                c.name=(string)nameIn.Value;
                // Outputs the same reference it modified, so the joint arrives downstream already
                // renamed.
                SliderJoint2DOut.Value=c;
                ActivateTrigger();
            }
        }

    }
}
