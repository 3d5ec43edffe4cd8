/*
 * Wraps the guiText property of a ParticleSystem in a logic block. The In entry trigger casts
 * ParticleSystemIn and branches on the result. A live ParticleSystem has its property copied into
 * guitextOut and fires the success outlet. A missing, mistyped or destroyed input writes a fixed
 * text to errorMessage and fires Error. OnInitializeDefaultData registers the outlets that In
 * uses.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    /// <summary>
    /// Obsolete, so code that uses this class gets a compiler warning naming the newer unit blocks.
    /// </summary>
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleSystem")]
    [VisualLogicBlock("guiText", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    public class ParticleSystemguiTextGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;        
        /// <summary>
        /// Only set on failure; a success does not overwrite an old message.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // In fires Error by name, so it must be registered along with Exit.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // With as, a value of the wrong type becomes null instead of throwing.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's == override also routes a destroyed ParticleSystem to the error branch.
            if ( particleSystem == null ) 
            {
                // This one fixed text is written for every failure cause.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The result is not checked, so a null guiText still goes out on the success path.
                guitextOut.Value = particleSystem.guiText;
                // Fired after the output is written, so the value is in place for later blocks.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
