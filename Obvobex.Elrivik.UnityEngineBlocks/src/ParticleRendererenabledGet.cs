/*
 * Reports whether a Unity ParticleRenderer is enabled. Firing In converts the input with an as
 * cast. A renderer yields its enabled flag on the boolean output and the success trigger, while
 * null or a non-renderer yields the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "enabled",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return enabled (Boolean) property of ParticleRenderer" )]
    public class ParticleRendererenabledGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(bool),Name = "enabled")]
        public Variable enabledOut;
        
        [Parameter(VariableType.Output,typeof(string),Name = "Error Message")]
        public Variable errorMessage;
        #endregion

        #region Methods
        public override void OnInitializeDefaultData ( )
        {
            // Both triggers are registered here, and In fires "Error" by this name.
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
                // Returning here skips the success path and leaves enabledOut at its previous
                // value after a failure.
                return;
            }
            if ( ValidCondition )
            {	
				enabledOut.Value = ParticleRendererVariable.enabled;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
