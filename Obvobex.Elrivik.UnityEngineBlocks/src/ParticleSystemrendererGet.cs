/*
 * Gives logic graphs the renderer property of a ParticleSystem. On the In entry trigger the block
 * casts ParticleSystemIn. For a live ParticleSystem the property goes to rendererOut and the
 * success outlet fires. For any other input a fixed error text goes to errorMessage and Error
 * fires. OnInitializeDefaultData registers the two outlets used.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    /// <summary>
    /// Obsolete, so a compiler warning about the newer unit blocks appears wherever this class is
    /// referenced in code.
    /// </summary>
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleSystem")]
    [VisualLogicBlock("renderer", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    public class ParticleSystemrendererGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;        
        /// <summary>
        /// Only the failure branch sets this, so it is never reset on success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Both outlets are registered because In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // The as cast maps an empty input or one of the wrong type to null.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Through Unity's == override, a destroyed ParticleSystem also fails this check.
            if ( particleSystem == null ) 
            {
                // The same message covers every failure cause.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // A null renderer is passed on as a normal value rather than raising Error.
                rendererOut.Value = particleSystem.renderer;
                // Fired after rendererOut is written, so downstream blocks see the value.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
