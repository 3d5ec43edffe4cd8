/*
 * Writes a boolean into the castShadows flag of a Unity ParticleRenderer from a visual logic
 * graph. In checks the renderer input, assigns the new value, passes the same renderer to its
 * output for the next block, then fires the success trigger. A missing renderer instead sets an
 * error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "castShadows",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets castShadows (Boolean) property of ParticleRenderer" )]
    public class ParticleRenderercastShadowsSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(bool),Name = "castShadows")]
        public Variable castShadowsIn;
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
				// The input must hold a boxed bool; the Error trigger covers only a missing
				// renderer, not a bad value.
				ParticleRendererVariable.castShadows = (System.Boolean)castShadowsIn.Value;
				// The output is written after the property so chained blocks see the updated
				// renderer.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
