/*
 * Reads the renderer member of a SliderJoint2D into rendererOut for a visual logic graph.
 * OnInitializeDefaultData registers Exit and Error. In either signals success with the value or
 * fires Error with a message, depending on whether the input resolves to a joint.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("renderer", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return renderer (Renderer) property of SliderJoint2D")]
    public class SliderJoint2DrendererGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.Renderer), Name = "renderer")]
        public Obvobex.Elrivik.Runtime.Variable rendererOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Null here means the input was empty or not a SliderJoint2D, and Unity's overloaded
            // != below also treats a destroyed joint as null.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reached only when c is non-null.
            if (isNotNull){
                rendererOut.Value=c.renderer;
                ActivateTrigger();
            }
        }

    }
}
