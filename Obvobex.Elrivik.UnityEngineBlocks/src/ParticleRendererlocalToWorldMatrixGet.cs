/*
 * Reads the local-to-world Matrix4x4 of a Unity ParticleRenderer into a graph output. In casts its
 * input to a renderer. On success the matrix goes to localtoworldmatrixOut and the success trigger
 * fires; otherwise the error message is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "localToWorldMatrix",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return localToWorldMatrix (Matrix4x4) property of ParticleRenderer" )]
    public class ParticleRendererlocalToWorldMatrixGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(UnityEngine.Matrix4x4),Name = "localToWorldMatrix")]
        public Variable localtoworldmatrixOut;
        
        [Parameter(VariableType.Output,typeof(string),Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        #region Methods
        /// <summary>
        /// Registers the named Exit and Error triggers. In fires Error by name and takes the
        /// success path through the no-argument ActivateTrigger.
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
				// The matrix is read only when In fires, so moving the object later needs another
				// trigger to refresh the output.
				localtoworldmatrixOut.Value = ParticleRendererVariable.localToWorldMatrix;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
