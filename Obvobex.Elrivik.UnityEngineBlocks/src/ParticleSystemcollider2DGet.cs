/*
 * Reads the collider2D property of a ParticleSystem supplied to the block and outputs it. The In
 * entry trigger checks that the input really is a ParticleSystem. If it is, the property goes to
 * collider2dOut and the success outlet fires. If not, errorMessage gets a fixed text and the Error
 * outlet fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 1591 // avoid warning when documentation doesn't exist
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of ParticleSystem")]
    [VisualLogicBlock("collider2D", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]    
    public class ParticleSystemcollider2DGet : LogicBlock
    {
        // INPUT PARAMETERS                           
        public Variable ParticleSystemIn;        
        
        // OUTPUT PARAMETERS          
        [Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;        
        /// <summary>
        /// Set only when the input check fails; success never clears it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;               
        
        
        // Register output triggers  
        public override void OnInitializeDefaultData()
        {
            // Both outlets are declared here so that In can fire Error by name on a bad input.
            RegisterOutputTrigger ("Exit");       
            RegisterOutputTrigger ("Error");       
        }

        // Process entry call
        [EntryTrigger]
        public void In()
        {        
            // A value of any other type turns into null through as, rather than throwing.
            UnityEngine.ParticleSystem particleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            
            // Unity's overloaded == also treats a destroyed ParticleSystem as null, which sends it
            // to Error.
            if ( particleSystem == null ) 
            {
                // Fixed text, the same whether the input was empty, of the wrong type or
                // destroyed.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
            } 
            else
            {
                // A null collider2D is not treated as an error; it is handed on as the output
                // value.
                collider2dOut.Value = particleSystem.collider2D;
                // Fired after the output is written, so the next block sees it.
                ActivateTrigger();
            }
        }                           
    }
    #pragma warning restore 1591 // avoid warning when documentation doesn't exist
}
