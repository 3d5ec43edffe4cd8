/*
 * Wraps HingeJoint2D.CompareTag as a visual logic block. In reads the joint and a tag string from
 * input variables, stores the boolean answer in result, passes the tag through to tagOut, and then
 * branches on that answer. OnInitializeDefaultData registers two output triggers, named TRUE and
 * FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DCompareTagDo : LogicBlock
    {
        const string _displayName = "CompareTag";
        const string _description = @"HingeJoint2D.CompareTag()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(System.String), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // The cast is direct, with no null check and no Error trigger, so HingeJoint2DIn must
            // already hold a HingeJoint2D when In runs.
            UnityEngine.HingeJoint2D component = (UnityEngine.HingeJoint2D)this.HingeJoint2DIn.Value;
            result.Value = component.CompareTag((System.String)tagIn.Value);
            tagOut.Value = tagIn.Value;
            
            // result was assigned a bool on the line above, so this unboxing cannot fail. A match
            // calls ActivateTrigger with no name, while a mismatch names FALSE explicitly.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
