using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParticleSystem.Clear method wrapper.
	/// </summary>
	/// <remarks>
	/// \htmlinclude Clear.html
	/// </remarks>
	[VisualLogicBlockAttribute("Clear", "UnityEngine/ParticleSystem", ParentName="ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Clear()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)

")]
    public class ParticleSystemClearDo : LogicBlock 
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
        /// Clear method of particle system instance.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // Any value that is not a ParticleSystem is treated as missing.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            if (psIn == null)
            {
                // Set before the trigger so Error handlers can read it.
                errorMessage.Value = "ParticleSystem Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }             
            psIn.Clear ();
            // The instance is passed on so the same effect can be restarted or changed next.
            result.Value = psIn;
            ActivateTrigger ();            
        }
    }
}
