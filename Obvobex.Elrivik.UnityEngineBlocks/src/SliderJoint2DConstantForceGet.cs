/*
 * Exposes the constantForce member of a SliderJoint2D to a visual logic graph. In resolves the
 * input joint, then either publishes c.constantForce and signals success, or writes an error
 * message and fires the Error trigger registered in OnInitializeDefaultData.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SliderJoint2D")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("constantForce", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obsolete]
    public class SliderJoint2DconstantForceGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.ConstantForce), Name = "constantForce")]
        public Obvobex.Elrivik.Runtime.Variable constantforceOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Both an empty input and a value of another type make the as cast return null, so
            // neither throws here.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // No null check is made on the value read, so a null result still leaves through
                // the success trigger.
                constantforceOut.Value=c.constantForce;
                ActivateTrigger();
            }
        }

    }
}
