/*
 * Replaces the sharedMaterials array of a Unity ParticleRenderer from a visual logic graph. In
 * checks the renderer input, casts sharedMaterialsIn to Material[] and assigns it, hands the same
 * renderer to ParticleRendererOut and fires the success trigger. With no renderer it writes the
 * error text and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ( "sharedMaterials",
                                 "UnityEngine/ParticleRenderer",
                                  ParentName = "[Inherited] ParticleRenderer Set" )]
    [VisualLogicBlockDescription ( "Sets sharedMaterials (Material[]) property of ParticleRenderer" )]
    public class ParticleRenderersharedMaterialsSet : LogicBlock
    {
        #region Variables Declaration
        public Variable ParticleRendererIn;
        [Parameter(VariableType.Input,typeof(UnityEngine.Material[]),Name = "sharedMaterials")]
        public Variable sharedMaterialsIn;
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
				// The cast accepts a Material[] or null; any other value throws here rather than
				// taking the Error trigger.
				ParticleRendererVariable.sharedMaterials = (UnityEngine.Material[])sharedMaterialsIn.Value;
				// The forwarded renderer already carries the new array, so a following block can
				// build on it.
				ParticleRendererOut.Value = ParticleRendererVariable;
                ActivateTrigger ( );
            }
        }
        #endregion
    }
}
