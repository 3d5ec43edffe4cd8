/*
 * Reads the distance of a DistanceJoint2D into a float output. It chooses between the success
 * trigger and the Error trigger by whether the input holds a joint.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "distance", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="DistanceJoint2D Get"
    )]
    [VisualLogicBlockDescription(@"Return distance (Single) property of DistanceJoint2D")]
    public class DistanceJoint2DdistanceGet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;
        /// <summary>
        /// Declared as a float out parameter, so after a successful run it holds the joint's
        /// distance as a boxed Single.
        /// </summary>
        [Parameter(VariableType.OUT, typeof(float), Name = "distance")]
        public Variable distanceOut;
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
            // Null, a value of another type or a destroyed joint all lead to case 0. There only
            // the message is set, and distanceOut keeps whatever it held before.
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
                    
                    distanceOut.Value = __DistanceJoint2D.distance;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
