/*
 * Reads the world-to-local Matrix4x4 of a Unity ParticleRenderer into a graph output. In casts its
 * input to a renderer. On success the matrix goes to worldtolocalmatrixOut and the success trigger
 * fires; otherwise the error message is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "worldToLocalMatrix",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return worldToLocalMatrix (Matrix4x4) property of ParticleRenderer" )]
    public class ParticleRendererworldToLocalMatrixGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Matrix4x4),Name = "worldToLocalMatrix")]
        public Variable worldtolocalmatrixOut;
        
        /// <summary>
        /// Holds the failure text; successful runs do not clear it.
        /// </summary>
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
            // Null and non-renderer inputs both become null here and fall into the Error branch.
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
				// The matrix is sampled only when In fires; the output does not follow later
				// movement on its own.
				worldtolocalmatrixOut.Value = ParticleRendererVariable.worldToLocalMatrix;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
