/*
 * Fetches the gameObject of a SliderJoint2D for a logic graph. In checks the connected joint and
 * writes the GameObject it is attached to into the output on success, and otherwise writes a fixed
 * error message and fires Error.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("gameObject", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameObject (GameObject) property of SliderJoint2D")]
    [Obsolete]
    public class SliderJoint2DgameObjectGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.GameObject), Name = "gameObject")]
        public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            // Unity overloads != for its objects, so a joint that has been destroyed compares
            // equal to null and goes to the error branch too.
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Always true once reached, because the null case returned above.
            if (isNotNull){
                gameobjectOut.Value=c.gameObject;
                ActivateTrigger();
            }
        }

    }
}
