/*
 * Provides a logic block that reads guiTexture from a SliderJoint2D. OnInitializeDefaultData
 * declares the Exit and Error triggers. In, marked as the entry trigger, fills either
 * guitextureOut or errorMessage before firing the matching trigger.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("guiTexture", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiTexture (GUITexture) property of SliderJoint2D")]
    public class SliderJoint2DguiTextureGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.GUITexture), Name = "guiTexture")]
        public Obvobex.Elrivik.Runtime.Variable guitextureOut;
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
            // A null c covers an empty input and an input of another type, and through Unity's
            // overloaded comparison also a destroyed joint.
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // guitextureOut is written only here, so after an Error run it still holds the
                // previous result.
                guitextureOut.Value=c.guiTexture;
                ActivateTrigger();
            }
        }

    }
}
