/*
 * Replaces the materials array of a Unity ParticleRenderer from a visual logic graph. In confirms
 * the renderer input, casts materialsIn to Material[] and assigns it, forwards the same renderer
 * on ParticleRendererOut and fires the success trigger. Without a renderer it writes the error
 * text and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "materials",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets materials (Material[]) property of ParticleRenderer" )]
    public class ParticleRenderermaterialsSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(UnityEngine.Material[]),Name = "materials")]
        public Variable materialsIn;
        public Variable ParticleRendererOut;
        [Parameter(VariableType.Output,typeof(string),Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        #region Methods
        public override void OnInitializeDefaultData ( )
        {
            RegisterOutputTrigger ( "Exit" );
            RegisterOutputTrigger ( "Error" );
        }

	    [EntryTrigger]
        public void In ( )
        {
            var ParticleRendererVariable = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
            var ValidCondition = ( ParticleRendererVariable != null );
            if ( !ValidCondition )
            {
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger ( "Error" );
                return;
            }
            if ( ValidCondition )
            {	
				// The cast needs materialsIn to hold a Material[] or null; any other object makes
				// it throw instead of reaching Error.
				ParticleRendererVariable.materials = (UnityEngine.Material[])materialsIn.Value;
				// The forwarded renderer is the one just changed, letting a later block read or
				// alter it further.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
