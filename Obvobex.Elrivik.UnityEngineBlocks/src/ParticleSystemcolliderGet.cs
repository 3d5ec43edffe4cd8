/*
 * Turns the collider property of a ParticleSystem into a logic block output. In takes the object
 * from ParticleSystemIn, and if it is a live ParticleSystem it writes the property to colliderOut
 * and fires the success outlet. For any other input it sets errorMessage and fires Error. The
 * outlets it uses are registered once in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    /// <summary>
    /// Obsolete: references compile with a warning that names the newer unit blocks.
    /// </summary>
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Return collider (Collider) property of ParticleSystem")]
    [VisualLogicBlock("collider", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    public class ParticleSystemcolliderGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;        
        /// <summary>
        /// Filled only on the failure branch; its old text survives a later successful run.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error must exist before In runs, since In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // The as cast maps an empty input or one of another type to null.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's == override also makes a destroyed ParticleSystem compare equal to null
            // here.
            if ( particleSystem == null ) 
            {
                // The same text covers every kind of bad input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The property value is passed on as read; a null result still takes the success
                // path.
                colliderOut.Value = particleSystem.collider;
                // Runs after colliderOut is set, so downstream blocks read the fresh value.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
