/*
 * Outputs the networkView property of a ParticleSystem through a logic block. When In fires, the
 * block casts ParticleSystemIn. A live ParticleSystem has the property copied into networkviewOut
 * and fires the success outlet. Any other input writes a fixed error text and fires Error.
 * OnInitializeDefaultData registers the two outlets that In fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    /// <summary>
    /// Obsolete, so a compiler warning is raised wherever this class is referenced in code.
    /// </summary>
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlock("networkView", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleSystem")]
    public class ParticleSystemnetworkViewGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;        
        /// <summary>
        /// The error branch is the only writer; a success does not clear it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // In fires Error by name, so both outlets are registered here.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // An input that is empty or of the wrong type becomes null through as.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's overloaded == also treats a destroyed ParticleSystem as null.
            if ( particleSystem == null ) 
            {
                // One fixed text stands for all failure causes.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // No check is made on the property result; a null value is passed on as a normal
                // output.
                networkviewOut.Value = particleSystem.networkView;
                // The success outlet fires after networkviewOut holds the value.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
