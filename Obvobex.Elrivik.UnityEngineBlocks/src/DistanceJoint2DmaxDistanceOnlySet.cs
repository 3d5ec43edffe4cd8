/*
 * Writes a bool input onto the maxDistanceOnly flag of a DistanceJoint2D and hands the same joint
 * to an output variable. A missing joint skips the write and fires Error with a message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "maxDistanceOnly", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="DistanceJoint2D Set"
    )]
    [VisualLogicBlockDescription(@"Sets maxDistanceOnly (Boolean) property of DistanceJoint2D")]
    public class DistanceJoint2DmaxDistanceOnlySet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;
        
        public Variable maxDistanceOnlyIn;
        
        public Variable DistanceJoint2DOut;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The joint is checked first, and the flag value is read only once a joint is found.
            // So an empty flag input with no joint still ends on Error.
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
                    
                    // Unboxing requires a boxed bool. An empty or non-bool input throws here,
                    // outside any error handling.
                    __DistanceJoint2D.maxDistanceOnly = ((System.Boolean)maxDistanceOnlyIn.Value);
                
                    
                    DistanceJoint2DOut.Value = __DistanceJoint2D;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
