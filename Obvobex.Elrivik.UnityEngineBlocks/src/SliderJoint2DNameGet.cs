/*
 * Reads the name of a SliderJoint2D into a string output for a logic graph. Control goes to the
 * success trigger with the name, or to the Error trigger with a message when the input is missing.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return name (String) property of SliderJoint2D")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("name", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    public class SliderJoint2DnameGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "name")]
        public Obvobex.Elrivik.Runtime.Variable nameOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // The as cast yields null for empty or wrong-typed input, which the guard below turns
            // into the Error path.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // Only reached for a non-null c, and errorMessage is left untouched here.
                nameOut.Value=c.name;
                ActivateTrigger();
            }
        }

    }
}
