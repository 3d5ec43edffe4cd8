/*
 * Sets the distance of a DistanceJoint2D from a float input and forwards the same joint on an
 * output variable for chaining. Without a joint, only the error message is set and Error fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "distance", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="DistanceJoint2D Set"
    )]
    [VisualLogicBlockDescription(@"Sets distance (Single) property of DistanceJoint2D")]
    public class DistanceJoint2DdistanceSet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;
        /// <summary>
        /// The value must be a boxed float: a boxed int such as 5 fails the unboxing cast below,
        /// while 5f passes.
        /// </summary>
        [Parameter(VariableType.IN, typeof(float), Name = "distance")]
        public Variable distanceIn;
        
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
                    
                    // This cast sits outside any try block, so a missing or wrongly typed distance
                    // throws rather than firing Error.
                    __DistanceJoint2D.distance = ((System.Single)distanceIn.Value);
                
                    
                    // Forwarded only after the write succeeds, so blocks wired to this output see
                    // the new distance.
                    DistanceJoint2DOut.Value = __DistanceJoint2D;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
