/*
 * Reads the tag string of a SliderJoint2D for a logic graph. In validates the connected joint,
 * then either writes the tag to tagOut and signals success, or writes an error message and fires
 * Error.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return tag (String) property of SliderJoint2D")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("tag", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    public class SliderJoint2DtagGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // The as cast avoids an exception for empty or wrong-typed input, leaving the null
            // guard to report it.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            // errorMessage is only ever written on this path, and success leaves it unchanged.
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                tagOut.Value=c.tag;
                ActivateTrigger();
            }
        }

    }
}
