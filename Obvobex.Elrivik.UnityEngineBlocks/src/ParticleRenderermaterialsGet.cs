/*
 * Reads the materials array of a Unity ParticleRenderer into a Material[] output. When In fires,
 * it converts its input with an as cast. For a renderer it stores the array and fires the success
 * trigger; for anything else it writes the error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "materials",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return materials (Material[]) property of ParticleRenderer" )]
    public class ParticleRenderermaterialsGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Material[]),Name = "materials")]
        public Variable materialsOut;
        
        [Parameter(VariableType.Output,typeof(string),Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        #region Methods
        /// <summary>
        /// Declares the two named output triggers, Exit and Error, that this block can fire.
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
                return;
            }
            if ( ValidCondition )
            {	
				// The array is stored as the property returns it; its length is not checked, so an
				// empty array also succeeds.
				materialsOut.Value = ParticleRendererVariable.materials;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
