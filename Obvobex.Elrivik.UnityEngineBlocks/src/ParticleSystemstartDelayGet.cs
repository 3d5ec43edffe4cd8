/*
 * Reads the startDelay of a ParticleSystem held in a variable and outputs it as a float through
 * startdelayOut. In sends a null, destroyed or wrongly typed input to Error with a fixed message.
 * Otherwise it stores the value and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return startDelay (Single) property of ParticleSystem
    ///</summary>
    [VisualLogicBlock("startDelay", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return startDelay (Single) property of ParticleSystem")]
    public class ParticleSystemstartDelayGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable startdelayOut;
    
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
            // Unity's overloaded null test is reached through the casts to UnityEngine.Object, so
            // destroyed components fail it. Values of another type fail because as turns them into
            // null.
            var isNotNull = (UnityEngine.Object) particlesystem != (UnityEngine.Object) null;
            
            if (!isNotNull)
            {
                // errorMessage is never reset on success, so this text remains until it is
                // overwritten.
                errorMessage.Value = "ParticleSystem is NULL";
                

                ActivateTrigger("Error");
                return;
            }
            
            if (isNotNull)
            {
                startdelayOut.Value = particlesystem.startDelay;
                ActivateTrigger();
                return;
            }
        }
    }
}
