/*
 * Reads the material of a Unity ParticleRenderer into a Material output of a visual logic graph.
 * In turns its input into a renderer with an as cast. Success stores the property and fires the
 * success trigger; failure stores an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "material",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return material (Material) property of ParticleRenderer" )]
    public class ParticleRenderermaterialGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Material),Name = "material")]
        public Variable materialOut;
        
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
            // Null and non-renderer inputs both fail this cast and share the same error text.
            var ParticleRendererVariable = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
            var ValidCondition = ( ParticleRendererVariable != null );
            if ( !ValidCondition )
            {
                // The error text is set before Error fires so handlers can show it.
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger ( "Error" );
                return;
            }
            if ( ValidCondition )
            {	
				materialOut.Value = ParticleRendererVariable.material;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
