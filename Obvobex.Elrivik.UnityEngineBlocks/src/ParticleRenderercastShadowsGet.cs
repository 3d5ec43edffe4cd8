/*
 * Reads the castShadows flag of a Unity ParticleRenderer for a visual logic graph. In casts its
 * input to a renderer, then either copies the flag to the boolean output and fires the success
 * trigger, or writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "castShadows",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return castShadows (Boolean) property of ParticleRenderer" )]
    public class ParticleRenderercastShadowsGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(bool),Name = "castShadows")]
        public Variable castshadowsOut;
        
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
            // An object of another type also gives null here, so it takes the Error branch with
            // the NULL message too.
            var ParticleRendererVariable = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
            var ValidCondition = ( ParticleRendererVariable != null );
            if ( !ValidCondition )
            {
                // Written before the trigger fires so blocks wired to Error can read it.
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger ( "Error" );
                return;
            }
            if ( ValidCondition )
            {	
				castshadowsOut.Value = ParticleRendererVariable.castShadows;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
