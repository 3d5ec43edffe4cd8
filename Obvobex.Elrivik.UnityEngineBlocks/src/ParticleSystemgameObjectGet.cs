/*
 * Gives logic graphs the gameObject of a ParticleSystem. When In fires, the block reads
 * ParticleSystemIn and casts it. For a live ParticleSystem the owning GameObject goes to
 * gameobjectOut and the success outlet fires. Any other input produces an error text in
 * errorMessage and fires Error. Both outlets are set up in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlock("gameObject", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    [System.Obsolete("Please use new unit blocks")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleSystem")]
    public class ParticleSystemgameObjectGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;        
        /// <summary>
        /// Written only when the input check fails; it is never cleared on success.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Exit and Error are registered here because In fires Error by name.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // The as cast gives null for an empty input and for a value of a different type.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity overloads == so that a destroyed ParticleSystem also counts as null.
            if ( particleSystem == null ) 
            {
                // The same fixed text is used for every failed input.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // The GameObject the component is attached to is passed on as the output.
                gameobjectOut.Value = particleSystem.gameObject;
                // The success outlet fires after gameobjectOut is set, so later blocks see it.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
