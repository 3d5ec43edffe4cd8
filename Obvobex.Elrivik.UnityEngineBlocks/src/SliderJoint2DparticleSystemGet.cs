/*
 * Reads the particleSystem member of a SliderJoint2D for a visual logic graph. In casts the
 * connected input, then either writes c.particleSystem to particlesystemOut and signals success,
 * or writes an error message and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("particleSystem", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of SliderJoint2D")]
    public class SliderJoint2DparticleSystemGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.ParticleSystem), Name = "particleSystem")]
        public Obvobex.Elrivik.Runtime.Variable particlesystemOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            // Empty or wrong-typed input becomes null through the as cast, and Unity's overloaded
            // != below also counts a destroyed joint as null.
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isNotNull){
                // There is no check on the value read, so a null particleSystem still leaves
                // through success.
                particlesystemOut.Value=c.particleSystem;
                ActivateTrigger();
            }
        }

    }
}
