using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// ParticleSystem.GetParticles method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude GetParticles.html
    /// </remarks>
    [VisualLogicBlockAttribute("GetParticles", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.GetParticles()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particles (Particle[])

Output parameters:
 - particles (Particle[])
 - result (Int32)
")]
    public class ParticleSystemGetParticlesDo : LogicBlock 
    {
        // Instance input parameter
        /// <summary>
        /// Input ParticleSystemIn.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// Output Error Message.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Input particlesIn.
        /// </summary>
        public Variable particlesIn;
        /// <summary>
        /// Output particlesOut.
        /// </summary>
        public Variable particlesOut;
        /// <summary>
        /// Output result.
        /// </summary>
        [Parameter(VariableType.Output, typeof (int), Name ="result")]
        public Variable result;
        
        /// <summary>
        /// Registers Output Triggers.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }
        
        /// <summary>
        /// GetParticles method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // A wrong-typed input is treated the same as null and goes to the Error path.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Written before the trigger so Error handlers can read the reason.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }             
            // Unity fills the supplied array, up to its length, with live particles and returns
            // how many it wrote. For example, a 100-slot array and 30 live particles gives 30, and
            // only the first 30 entries are meaningful.
            result.Value = psIn.GetParticles ((ParticleSystem.Particle[]) particlesIn.Value);

            // The filled array is the same reference as the input, so the output shows the values
            // just written.
            particlesOut.Value = particlesIn.Value;
            ActivateTrigger ();            
        }
    }
}
