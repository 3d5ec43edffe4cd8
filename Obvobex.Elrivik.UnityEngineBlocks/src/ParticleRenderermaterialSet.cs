/*
 * Assigns a Material to a Unity ParticleRenderer's material property from a visual logic graph. In
 * validates the renderer, casts materialIn to Material, writes it, forwards the same renderer on
 * ParticleRendererOut and fires the success trigger. A null or non-renderer input sets the error
 * text and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "material",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets material (Material) property of ParticleRenderer" )]
    public class ParticleRenderermaterialSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(UnityEngine.Material),Name = "material")]
        public Variable materialIn;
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
				// The reference cast throws if materialIn holds a non-Material object; a null
				// value passes through unchanged.
				ParticleRendererVariable.material = (UnityEngine.Material)materialIn.Value;
				// Set only after the write, so chained blocks get the renderer already updated.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
