/*
 * Reads the position of a ParticleSystem.Particle value and writes it to positionOut as a visual
 * logic block. It then fires the default trigger, followed by the custom triggers that
 * GetUseCustomTriggers turns on.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("position","UnityEngine/Particle", ParentName = @"Particle Get")]
    [VisualLogicBlockDescription("Return position (Vector3) property of Particle")]
    public class ParticlepositionGet : LogicBlock
    {
        public Variable ParticleIn;
    
        [Parameter(VariableType.Output, typeof(Vector3), Name="position")]
        public Variable positionOut;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Unboxing throws when ParticleIn holds null or any type other than
            // ParticleSystem.Particle, so In stops there with no output written and no trigger
            // fired.
            UnityEngine.ParticleSystem.Particle ParticleObj = (UnityEngine.ParticleSystem.Particle) ParticleIn.Value;
            
            positionOut.Value = ParticleObj.position;
            
            ActivateTrigger();
            // Runs after the default trigger, so custom triggers fire second.
            ActivateCustomTriggers();
        }
    
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
