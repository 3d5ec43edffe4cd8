///
/// IN TYPES: Enumeration,Enumeration
/// OU TYPES: Boolean
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Compares two TouchScreenKeyboardType values; the Boolean outcome goes to result and also
    /// chooses the outgoing trigger, so downstream blocks can either read result or follow the
    /// branch.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TouchScreenKeyboardType", ParentName = "TouchScreenKeyboardType Do")]
    [VisualLogicBlockDescription("Compares the two TouchScreenKeyboardType enumerations")]
    public class TouchScreenKeyboardTypeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Both inputs must hold boxed TouchScreenKeyboardType values; unboxing null throws,
            // and enum equality compares underlying integers, so two names sharing one value would
            // count as equal.
            result.Value = ((TouchScreenKeyboardType)lhs.Value==(TouchScreenKeyboardType)rhs.Value);
            
            // Reads back the value just stored: true fires the default trigger, false names FALSE
            // explicitly.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
