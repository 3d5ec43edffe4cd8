/*
 * Provides the guiTexture property of a ParticleSystem as a logic block output. On the In entry
 * trigger, ParticleSystemIn is cast to ParticleSystem. When the cast gives a live object, the
 * property goes to guitextureOut and the success outlet fires. When it does not, errorMessage gets
 * a fixed text and Error fires. The two outlets are registered beforehand in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleSystem")]
    [VisualLogicBlock("guiTexture", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [System.Obsolete("Please use new unit blocks")]
    public class ParticleSystemguiTextureGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;        
        /// <summary>
        /// The error branch is the only writer, so the last failure's message stays after a
        /// success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Both outlets must be registered before In runs, since In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // An empty input or a value of another type becomes null through as.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Because Unity overloads ==, a destroyed ParticleSystem is also caught here.
            if ( particleSystem == null ) 
            {
                // The same text is used for an empty, mistyped or destroyed input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // Whatever the property returns, null included, is handed on unchecked.
                guitextureOut.Value = particleSystem.guiTexture;
                // Fires the success outlet once guitextureOut holds the new value.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
