/*
 * Reads the collider2D member of a SliderJoint2D for a visual logic graph. In validates the
 * connected input, then writes either the collider to its output or an error message, and fires
 * the success or Error trigger to continue the flow.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("collider2D", "UnityEngine/SliderJoint2D", ParentName="[Inherited] SliderJoint2D Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider2D (Collider2D) property of SliderJoint2D")]
    public class SliderJoint2Dcollider2DGet :Obvobex.Elrivik.Runtime.LogicBlock{

        public Obvobex.Elrivik.Runtime.Variable SliderJoint2DIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (UnityEngine.Collider2D), Name = "collider2D")]
        public Obvobex.Elrivik.Runtime.Variable collider2dOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof (string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public override void OnInitializeDefaultData(){
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In(){
            var c = SliderJoint2DIn.Value as UnityEngine.SliderJoint2D;
            // Because c is typed as a UnityEngine object, this comparison uses Unity's overloaded
            // inequality, so a destroyed joint also counts as null.
            var isNotNull = c != null;
            if (!isNotNull) {
                errorMessage.Value = "SliderJoint2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Runs only for a non-null c, since the null branch has already returned.
            if (isNotNull){
                collider2dOut.Value=c.collider2D;
                ActivateTrigger();
            }
        }

    }
}
