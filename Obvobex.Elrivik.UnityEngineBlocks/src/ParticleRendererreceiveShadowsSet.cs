/*
 * Sets the receiveShadows flag of a Unity ParticleRenderer from a boolean graph input. In checks
 * the renderer, unboxes receiveShadowsIn, writes the property, passes the same renderer to
 * ParticleRendererOut and fires the success trigger. A null or wrongly typed renderer input
 * instead yields the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "receiveShadows",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets receiveShadows (Boolean) property of ParticleRenderer" )]
    public class ParticleRendererreceiveShadowsSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(bool),Name = "receiveShadows")]
        public Variable receiveShadowsIn;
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
                // This branch covers the renderer input alone; receiveShadowsIn must already hold
                // a bool.
                errorMessage.Value = "ParticleRenderer is NULL";
                ActivateTrigger ( "Error" );
                return;
            }
            if ( ValidCondition )
            {	
				ParticleRendererVariable.receiveShadows = (System.Boolean)receiveShadowsIn.Value;
				// Forwarded after the write so the next block sees the new flag.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
