/*
 * Reads the sharedMaterials array of a Unity ParticleRenderer into a Material[] output. Firing In
 * converts the input with an as cast. For a renderer it stores the array and fires the success
 * trigger; when the input is null or another type it records the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "sharedMaterials",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return sharedMaterials (Material[]) property of ParticleRenderer" )]
    public class ParticleRenderersharedMaterialsGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Material[]),Name = "sharedMaterials")]
        public Variable sharedmaterialsOut;
        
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
            // Everything below depends on this cast succeeding; its null result is the only
            // failure the block detects.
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
				// An empty array is stored and reported as success, since its length is not
				// examined.
				sharedmaterialsOut.Value = ParticleRendererVariable.sharedMaterials;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
