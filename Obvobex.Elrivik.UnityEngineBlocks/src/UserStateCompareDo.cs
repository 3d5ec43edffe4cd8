///
/// IN TYPES: Enumeration,Enumeration
/// OU TYPES: Boolean
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine.SocialPlatforms;
    
    /// <summary>
    /// Tests two UserState values from the social platforms namespace for equality, storing the
    /// Boolean in result and branching on it.
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/UserState", ParentName = "UserState Do")]
    [VisualLogicBlockDescription("Compares the two UserState enumerations")]
    public class UserStateCompareDo : LogicBlock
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
            // Both inputs are unboxed to UserState, so null throws; matching underlying values
            // count as equal.
            result.Value = ((UserState)lhs.Value==(UserState)rhs.Value);
            
            // True fires the no-argument trigger and false fires FALSE, so exactly one path runs
            // per call.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
