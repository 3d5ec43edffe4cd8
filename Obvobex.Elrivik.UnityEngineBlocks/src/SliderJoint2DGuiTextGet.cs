/*
 * Reads the guiText member of a SliderJoint2D in a visual logic graph. Control goes either to a
 * success trigger with the value in guitextOut or to the Error trigger with a message in
 * errorMessage.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiText (GUIText) property of SliderJoint2D")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("guiText", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obsolete]
    public class SliderJoint2DguiTextGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.GUIText), Name = "guiText")]
        public Obvobex.Elrivik.Runtime.Variable guitextOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // The as cast turns an empty or wrong-typed input into null instead of throwing,
            // letting the guard below report it.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            // errorMessage is set only here, and a successful run leaves it as it was.
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                guitextOut.Value=c.guiText;
                ActivateTrigger();
            }
        }

    }
}
