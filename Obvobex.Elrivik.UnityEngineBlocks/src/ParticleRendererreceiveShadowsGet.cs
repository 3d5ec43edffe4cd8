/*
 * Reads the receiveShadows flag of a Unity ParticleRenderer for a visual logic graph. In casts its
 * input to a renderer. If that works, the flag goes to receiveshadowsOut and the success trigger
 * fires; otherwise the error message is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "receiveShadows",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return receiveShadows (Boolean) property of ParticleRenderer" )]
    public class ParticleRendererreceiveShadowsGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(bool),Name = "receiveShadows")]
        public Variable receiveshadowsOut;
        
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
            // The as cast gives null for an absent value or a different type, and both lead to the
            // Error branch.
            var ParticleRendererVariable = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
            var ValidCondition = ( ParticleRendererVariable != null );
            if ( !ValidCondition )
            {
                // Filled before Error fires so a handler reads the current message.
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger ( "Error" );
                return;
            }
            if ( ValidCondition )
            {	
				receiveshadowsOut.Value = ParticleRendererVariable.receiveShadows;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
