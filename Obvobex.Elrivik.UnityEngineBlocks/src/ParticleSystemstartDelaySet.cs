/*
 * Writes a new startDelay to a ParticleSystem held in a variable. In checks the input with Unity's
 * null rules and reports a missing or destroyed system through Error. Otherwise it assigns the
 * value and passes the same ParticleSystem reference on through ParticleSystemOut for later
 * blocks, then fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Sets startDelay (Single) property of ParticleSystem
    ///</summary>
    [VisualLogicBlock("startDelay", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets startDelay (Single) property of ParticleSystem")]
    public class ParticleSystemstartDelaySet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable startDelayIn;
        public Variable ParticleSystemOut;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
    
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        [EntryTrigger]
        public void In()
        {
            var particlesystem = ParticleSystemIn.Value as ParticleSystem;
            // Unity's comparison treats a destroyed ParticleSystem as null, and the as cast makes
            // values of any other type null as well.
            var isNotNull = (UnityEngine.Object) particlesystem != (UnityEngine.Object) null;
            
            if (!isNotNull)
            {
                errorMessage.Value = "ParticleSystem is NULL";
                

                ActivateTrigger("Error");
                return;
            }
            
            if (isNotNull)
            {
                // startDelayIn must hold a boxed float. Unboxing a boxed double or int throws
                // InvalidCastException and a null throws NullReferenceException. Nothing here
                // catches either, so no trigger fires and the system is left unchanged.
                particlesystem.startDelay = (float) startDelayIn.Value;
                ParticleSystemOut.Value = particlesystem;
                ActivateTrigger();
                return;
            }
        }
    }
}
