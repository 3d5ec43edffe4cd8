/*
 * Reads the audio member of a SliderJoint2D for a visual logic graph. OnInitializeDefaultData
 * registers the Exit and Error trigger names. In casts the connected input, then either copies
 * c.audio into the audio output and signals success, or sets an error message and fires Error.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("audio", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return audio (AudioSource) property of SliderJoint2D")]
    [Obsolete]
    public class SliderJoint2DaudioGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.AudioSource), Name = "audio")]
        public Obvobex.Elrivik.Runtime.Variable audioOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // The as cast gives null when the input is empty or holds another type, so both cases
            // take the error path instead of throwing.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                audioOut.Value=c.audio;
                ActivateTrigger();
            }
        }

    }
}
