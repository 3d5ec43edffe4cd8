/*
 * Compares two TimeScope values from UnityEngine.SocialPlatforms. In unboxes lhs and rhs, writes
 * their equality to result, and picks the trigger from that stored bool.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Compares the two TimeScope enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TimeScope", ParentName = "TimeScope Do" )]
    public class TimeScopeCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter( VariableType.Out, typeof( bool ), Name = "result" )]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = ((TimeScope)lhs.Value == (TimeScope)rhs.Value); // Must be set before trigger

            // Equal values fire the parameterless trigger and unequal ones fire FALSE. A null lhs
            // or rhs throws while unboxing, before result is written.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
