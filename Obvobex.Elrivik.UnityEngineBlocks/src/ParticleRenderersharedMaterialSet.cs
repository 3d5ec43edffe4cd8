/*
 * Assigns a Material to the sharedMaterial property of a Unity ParticleRenderer from a visual
 * logic graph. In validates the renderer input, casts sharedMaterialIn to Material and writes it,
 * forwards the same renderer on ParticleRendererOut and fires the success trigger. When no
 * renderer arrives, it sets the error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "sharedMaterial",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets sharedMaterial (Material) property of ParticleRenderer" )]
    public class ParticleRenderersharedMaterialSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(UnityEngine.Material),Name = "sharedMaterial")]
        public Variable sharedMaterialIn;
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
				// A null sharedMaterialIn casts to null and is assigned as is; a non-Material
				// object makes the cast throw.
				ParticleRendererVariable.sharedMaterial = (UnityEngine.Material)sharedMaterialIn.Value;
				// Written after the assignment so chained blocks receive the changed renderer.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
