/*
 * Compares two ParticleSystemRenderMode values taken from variables and branches the flow on the
 * outcome. In unboxes both inputs and stores their equality in result, then fires the
 * parameterless trigger when they are equal or FALSE when they differ.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Compares the two ParticleSystemRenderMode enumerations
    ///</summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ParticleSystemRenderMode", ParentName = "ParticleSystemRenderMode Do")]
    [VisualLogicBlockDescription("Compares the two ParticleSystemRenderMode enumerations")]
    public class ParticleSystemRenderModeCompareDo : LogicBlock
    {
    
        public Variable lhs;
    
    
        public Variable rhs;
    
    
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
    
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
    
        [EntryTrigger]
        public void In()
        {
            // The casts unbox, so a null input throws here before result is written or any trigger
            // fires. Enum equality compares the underlying numbers.
            result.Value = (ParticleSystemRenderMode) lhs.Value == (ParticleSystemRenderMode) rhs.Value;
            
            if ((bool) result.Value) 
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
