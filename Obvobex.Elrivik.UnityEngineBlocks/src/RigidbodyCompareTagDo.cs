/*
 * Wraps Component.CompareTag as a visual logic block. In reads the Rigidbody and tag inputs,
 * writes the boolean comparison and an echo of the tag, then branches on that result.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.CompareTag()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [System.Obsolete]
    public class RigidbodyCompareTagDo : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // These two named outputs are the branch targets, but In fires only FALSE by name. The
            // true case goes through the parameterless ActivateTrigger.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            var rigidbody = (Rigidbody)RigidbodyIn.Value;
            
            // CompareTag checks the tag of the GameObject the Rigidbody is attached to. For
            // example, a body on an object tagged Player with a tag input of Player gives true.
            result.Value = rigidbody.CompareTag((string)tagIn.Value);
            tagOut.Value = (string)tagIn.Value;
            
            // Reads back the boxed result stored just above. Both outputs are already written
            // before either branch fires.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
