using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.IsAlive method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude IsAlive.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.IsAlive()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

Output parameters:
 - result (Boolean)
")]
    [VisualLogicBlockAttribute("IsAlive", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemIsAliveDo : LogicBlock 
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
        /// Output result.
        /// </summary>
        [Parameter(VariableType.Output, typeof (System.Boolean), Name ="result")]
        public Variable result;
        
        /// <summary>
        /// Registers Output Triggers.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            // This block branches on the outcome and registers TRUE and FALSE in place of Exit and
            // Error.
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }
        
        /// <summary>
        /// IsAlive method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // This is a direct cast, so an input of another type throws InvalidCastException here.
            ParticleSystem psIn = (ParticleSystem) ParticleSystemIn.Value;
            // The result is stored before branching, so blocks on either trigger can read it.
            result.Value = psIn.IsAlive ();
            
            // The stored value is read back to choose the branch, so the output and the trigger
            // taken always agree.
            if ((bool) result.Value)
            {
                ActivateTrigger ();
                return;
            }
            // Reached only when IsAlive returned false.
            ActivateTrigger ("FALSE");            
        }
    }
}
