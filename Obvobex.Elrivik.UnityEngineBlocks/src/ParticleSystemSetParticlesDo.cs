using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.SetParticles method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude SetParticles.html
    /// </remarks>
    [VisualLogicBlockAttribute("SetParticles", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.SetParticles()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particles (Particle[])
 - size (Int32)

Output parameters:
 - particles (Particle[])
 - size (Int32)
")]
    public class ParticleSystemSetParticlesDo : LogicBlock 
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
        /// Input sizeIn.
        /// </summary>
        [Parameter(VariableType.Input, typeof (int), Name = "size")]
        public Variable sizeIn;
        /// <summary>
        /// Output sizeOut.
        /// </summary>
        [Parameter(VariableType.Output, typeof (int), Name = "size")]
        public Variable sizeOut;
        /// <summary>
        /// Output result.
        /// </summary>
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
        /// SetParticles method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Any value that is not a ParticleSystem, not only null, becomes null here and is
            // reported as a missing instance.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // The message is set before Error fires so handlers on that trigger can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The particle array and size are passed to Unity as they are, with no length check.
            // Both casts throw if the inputs hold other types, and an empty size input cannot be
            // unboxed to int.
            psIn.SetParticles ((ParticleSystem.Particle[]) particlesIn.Value, (int) sizeIn.Value);

            // The same array reference is passed through, not a copy, so later blocks see the same
            // data.
            particlesOut.Value = particlesIn.Value;
            sizeOut.Value = sizeIn.Value;
            // The instance is exposed as result so the chain can go on with the same effect.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
