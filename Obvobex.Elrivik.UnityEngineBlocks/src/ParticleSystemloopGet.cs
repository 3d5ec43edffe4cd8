/*
 * Reads the loop setting of a ParticleSystem held in a variable and hands it on through loopOut.
 * In checks the input first. A null, destroyed or wrongly typed value writes an error text and
 * fires Error, and a valid system fires the parameterless trigger after the value is stored.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Return loop (Boolean) property of ParticleSystem
    ///</summary>
    [VisualLogicBlock("loop", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return loop (Boolean) property of ParticleSystem")]
    public class ParticleSystemloopGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable loopOut;
    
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
            // The comparison runs through UnityEngine.Object, so Unity's rules apply and a
            // destroyed ParticleSystem fails the check. A value that is not a ParticleSystem fails
            // as well, because the as cast returns null.
            var isNotNull = (UnityEngine.Object) particlesystem != (UnityEngine.Object) null;
            
            if (!isNotNull)
            {
                // Only this branch sets errorMessage, so the text persists after a later
                // successful read.
                errorMessage.Value = "ParticleSystem is NULL";
                

                ActivateTrigger("Error");
                return;
            }
            
            if (isNotNull)
            {
                loopOut.Value = particlesystem.loop;
                ActivateTrigger();
                return;
            }
        }
    }
}
