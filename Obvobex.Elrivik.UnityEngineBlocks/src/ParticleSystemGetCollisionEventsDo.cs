using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.GetCollisionEvents method wrapper.
    /// </summary>
    /// <remarks>
    /// \htmlinclude GetCollisionEvents.html
    /// </remarks>
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.GetCollisionEvents()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - go (GameObject)
 - collisionEvents (CollisionEvent[])

Output parameters:
 - go (GameObject)
 - collisionEvents (CollisionEvent[])
 - result (Int32)
")]
    [VisualLogicBlockAttribute("GetCollisionEvents", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    public class ParticleSystemGetCollisionEventsDo : LogicBlock 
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
        /// Input goIn.
        /// </summary>
        public Variable goIn;
        /// <summary>
        /// Output goOut.
        /// </summary>
        public Variable goOut;
        /// <summary>
        /// Input collisionEventsIn.
        /// </summary>
        public Variable collisionEventsIn;
        /// <summary>
        /// Output collisionEventsOut.
        /// </summary>
        public Variable collisionEventsOut;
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
        /// GetCollisionEvents method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // A null input and an input of another type both end up null here.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // The message is set before Error fires so it is readable from that branch.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }
            // The GameObject cast throws if goIn holds another type; a null is passed on as it is.
            // The event array is filled in place, and the returned count tells how many entries
            // are valid. For example, 8 slots and 3 events gives 3.
            result.Value = psIn.GetCollisionEvents ((GameObject) goIn.Value, (ParticleSystem.CollisionEvent[]) collisionEventsIn.Value);

            // The inputs are echoed back so downstream blocks get the same references the call
            // used.
            goOut.Value = goIn.Value;
            // The same array that Unity just filled is passed on as the output.
            collisionEventsOut.Value = collisionEventsIn.Value;
            ActivateTrigger ();            
        }
    }
}
