/*
 * Reads the networkView member of a SliderJoint2D for a visual logic graph. In resolves the joint
 * from SliderJoint2DIn, then either fills networkviewOut and signals success, or sets errorMessage
 * and fires Error. Both triggers are registered in OnInitializeDefaultData.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("networkView", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return networkView (NetworkView) property of SliderJoint2D")]
    [Obsolete]
    public class SliderJoint2DnetworkViewGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.NetworkView), Name = "networkView")]
        public Obvobex.Elrivik.Runtime.Variable networkviewOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Empty input, input of another type and a destroyed joint all end up null, either
            // here or in the comparison below.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // The value read is not checked, so a null result still exits through success.
                networkviewOut.Value=c.networkView;
                ActivateTrigger();
            }
        }

    }
}
