/*
 * Reports the isPartOfStaticBatch flag of a Unity ParticleRenderer to a visual logic graph. In
 * casts the input, sends the flag to the boolean output and fires the success trigger, or sets the
 * error message and fires Error when no renderer arrives.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "isPartOfStaticBatch",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Get" )]
    [VisualLogicBlockDescription ( "Return isPartOfStaticBatch (Boolean) property of ParticleRenderer" )]
    public class ParticleRendererisPartOfStaticBatchGet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Output,typeof(bool),Name = "isPartOfStaticBatch")]
        public Variable ispartofstaticbatchOut;
        
        /// <summary>
        /// Carries the text "ParticleRenderer is NULL" on the failure path; the success path leaves
        /// it unchanged.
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
            // A wrong-typed input is treated as null by the as cast.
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
				// The output is only refreshed when In runs, so it reflects the flag at that
				// moment.
				ispartofstaticbatchOut.Value = ParticleRendererVariable.isPartOfStaticBatch;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
