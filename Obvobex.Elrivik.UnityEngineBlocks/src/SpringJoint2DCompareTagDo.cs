/*
 * Wraps SpringJoint2D.CompareTag as a visual logic block. In reads the joint and a tag string,
 * stores the Boolean comparison in result, copies the tag to its own output port, and then
 * branches on result. OnInitializeDefaultData registers the TRUE and FALSE triggers that In
 * chooses between.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.CompareTag()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [System.Obsolete]
    public class SpringJoint2DCompareTagDo : LogicBlock
    {
        public Variable SpringJoint2DIn;
        
        // ERROR
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // INPUT PARAMETERS
        [Parameter(VariableType.Input, typeof (System.String), Name = "tag")]
        public Variable tagIn;
        
        [Parameter(VariableType.Output, typeof (System.String), Name = "tag")]
        public Variable tagOut;

        // OUTPUT PARAMETERS
        [Parameter(VariableType.Output, typeof (System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            
            
            
            // This is a direct cast, not an as-cast, and no null check follows. A null or
            // non-joint value therefore throws here or on the next call instead of reaching a
            // trigger.
            var springJoint2DIn = (UnityEngine.SpringJoint2D)SpringJoint2DIn.Value;

            result.Value = springJoint2DIn.CompareTag((System.String)tagIn.Value);
            
            tagOut.Value = tagIn.Value;
            
            // The unboxing works because result was set to a bool two statements earlier. The true
            // case calls the parameterless ActivateTrigger overload, while the false case names
            // FALSE.
            if((bool)result.Value)
            ActivateTrigger();
            else
            ActivateTrigger("FALSE");
            
        }       
    }
}
