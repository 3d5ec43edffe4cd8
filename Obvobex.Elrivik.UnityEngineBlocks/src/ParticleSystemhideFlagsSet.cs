using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// ParticleSystem.hideFlags setter.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/ParticleSystem", ParentName="[Inherited] ParticleSystem Set")]
    [VisualLogicBlockDescriptionAttribute ("Sets hideFlags (HideFlags) property of ParticleSystem")]
    [ObsoleteAttribute()]
    public class ParticleSystemhideFlagsSet : LogicBlock
    {
        /// <summary>
        /// Input ParticleSystemIn.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// Input HideFlagsIn.
        /// </summary>
        [Parameter(VariableType.Input, typeof (HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        
        /// <summary>
        /// Output ParticleSystemOut.
        /// </summary>
        public Variable ParticleSystemOut;
        /// <summary>
        /// Output Error Message.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Registers Output Triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        /// <summary>
        /// Sets hideFlags property of particle system instance. Dispatches error trigger when instance is NULL.
        /// </summary>
        [EntryTriggerAttribute] 
        public void In ()
        {
            // An 'as' cast turns a missing value or a value of another type into null, so both
            // cases take the error path.
            ParticleSystem psIn = ParticleSystemIn.Value as ParticleSystem;
            bool isnotNull = psIn != null;
            if (!isnotNull)
            {
                // The message is written before the Error trigger fires, so anything wired to
                // Error can already read it.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger ("Error");
                // Returning here means the outputs keep whatever values they held from an earlier
                // run.
                return;
            }
            if (isnotNull)
            {
                // Unboxing needs the stored value to be a HideFlags (or its underlying int type);
                // any other boxed type throws InvalidCastException here.
                psIn.hideFlags = (HideFlags) hideFlagsIn.Value;
                // The same instance is passed on, so later blocks can keep working on the effect
                // that was just changed.
                ParticleSystemOut.Value = psIn;
                ActivateTrigger ();
                return;
            }
        }
    }
}
