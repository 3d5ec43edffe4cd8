/*
 * Reads a DistanceJoint2D's anchor from an input variable into an output variable. The entry
 * method casts the input, then fires either the success trigger or the Error trigger with a
 * message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "anchor", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="[Inherited] DistanceJoint2D Get"
    )]
    [VisualLogicBlockDescription(@"Return anchor (Vector2) property of DistanceJoint2D")]
    public class DistanceJoint2DanchorGet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public Variable anchorOut;
        
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for an empty variable or for a value of another type, so both
            // take the Error branch; a destroyed component also compares equal to null here.
            var __DistanceJoint2D = DistanceJoint2DIn.Value as UnityEngine.DistanceJoint2D;
            switch(__DistanceJoint2D != null ? 1 : 0)
            {
                
                case 0:
                {
                    errorMessage.Value = "DistanceJoint2D is NULL";
                    ActivateTrigger("Error");
                    break;
                }
                case 1:
                {
                    
                    // Vector2 is a struct, so the output holds a copy, and editing that copy does
                    // not move the joint.
                    anchorOut.Value = __DistanceJoint2D.anchor;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
