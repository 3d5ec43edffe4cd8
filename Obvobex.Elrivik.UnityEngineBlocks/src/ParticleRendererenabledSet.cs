/*
 * Switches a Unity ParticleRenderer on or off from a visual logic graph. In validates the renderer
 * input, assigns the boolean from enabledIn to its enabled property, forwards the same renderer on
 * ParticleRendererOut and fires the success trigger. When the input is null or not a renderer, it
 * sets the error text and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "enabled",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets enabled (Boolean) property of ParticleRenderer" )]
    public class ParticleRendererenabledSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(bool),Name = "enabled")]
        public Variable enabledIn;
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
				// Unboxing to System.Boolean needs enabledIn to hold a bool value.
				ParticleRendererVariable.enabled = (System.Boolean)enabledIn.Value;
				// Forwarding the renderer lets further blocks act on the same object.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
