///
/// IN TYPES: Enumeration,Enumeration
/// OU TYPES: Boolean
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Tests two AvatarTarget values for equality and stores the outcome in result, then branches
    /// on it: a match fires the no-argument trigger and a mismatch fires FALSE.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AvatarTarget", ParentName = "AvatarTarget Do")]
    [VisualLogicBlockDescription("Compares the two AvatarTarget enumerations")]
    public class AvatarTargetCompareDo : LogicBlock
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
            // Each input is unboxed to AvatarTarget, so a null Value throws and a boxed string or
            // other unrelated type throws InvalidCastException; equality compares the underlying
            // numbers.
            result.Value = ((AvatarTarget)lhs.Value==(AvatarTarget)rhs.Value);
            
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
