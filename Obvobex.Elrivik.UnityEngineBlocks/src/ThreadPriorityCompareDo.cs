/*
 * Compares two UnityEngine.ThreadPriority values. In unboxes lhs and rhs and stores their equality
 * in result. It fires the parameterless trigger on a match and FALSE otherwise.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Compares the two ThreadPriority enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ThreadPriority", ParentName = "ThreadPriority Do" )]
    public class ThreadPriorityCompareDo : LogicBlock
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
            // The type is written in full because only the runtime namespace is imported here. A
            // null lhs or rhs throws NullReferenceException while unboxing, and no trigger fires.
            result.Value = ((UnityEngine.ThreadPriority)lhs.Value == (UnityEngine.ThreadPriority)rhs.Value); // Must be set before trigger

            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
