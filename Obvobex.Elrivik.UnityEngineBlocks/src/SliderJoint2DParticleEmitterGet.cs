/*
 * Reads the particleEmitter member of a SliderJoint2D in a logic graph and hands it to
 * particleemitterOut. When the input does not resolve to a joint, it writes a fixed error message
 * and fires Error instead of throwing.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks{

    [Obvobex.Elrivik.Runtime.VisualLogicBlock("particleEmitter", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of SliderJoint2D")]
    [Obsolete]
    public class SliderJoint2DparticleEmitterGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Obvobex.Elrivik.Runtime.Variable particleemitterOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Uses an as cast rather than a direct cast, so bad input becomes null and is reported
            // by the guard below.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            // On this path particleemitterOut is not written and keeps its previous value.
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                particleemitterOut.Value=c.particleEmitter;
                ActivateTrigger();
            }
        }

    }
}
