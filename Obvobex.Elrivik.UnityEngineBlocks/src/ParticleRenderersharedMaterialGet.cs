/*
 * Reads the sharedMaterial of a Unity ParticleRenderer into a Material output. In casts its input
 * to a renderer. Success stores the property on sharedmaterialOut and fires the success trigger;
 * failure stores the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "sharedMaterial",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return sharedMaterial (Material) property of ParticleRenderer" )]
    public class ParticleRenderersharedMaterialGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Material),Name = "sharedMaterial")]
        public Variable sharedmaterialOut;
        
        [Parameter(VariableType.Output,typeof(string),Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        #region Methods
        /// <summary>
        /// Registers Exit and Error. In fires Error by that name and uses the no-argument call for
        /// success.
        /// </summary>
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
                // Returning skips the success trigger and keeps sharedmaterialOut at its earlier
                // value after a failure.
                return;
            }
            if ( ValidCondition )
            {	
				sharedmaterialOut.Value = ParticleRendererVariable.sharedMaterial;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
