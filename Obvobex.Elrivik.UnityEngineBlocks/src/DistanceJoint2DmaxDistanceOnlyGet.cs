/*
 * Reads the maxDistanceOnly flag of a DistanceJoint2D into an output variable. When the input
 * holds no joint, it sets an error message and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "maxDistanceOnly", 
        "UnityEngine/DistanceJoint2D", 
        ParentName="DistanceJoint2D Get"
    )]
    [VisualLogicBlockDescription(@"Return maxDistanceOnly (Boolean) property of DistanceJoint2D")]
    public class DistanceJoint2DmaxDistanceOnlyGet : LogicBlock
    {
        
        public Variable DistanceJoint2DIn;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;        
        
        public Variable maxdistanceonlyOut;
        
        
        /// <summary>
        /// Error is the only registered trigger this block fires by name; the success path uses the
        /// parameterless call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty input and a value of another type both become null through the as cast and
            // go to case 0.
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
                    
                    // The flag is stored as a boxed bool, and the success trigger fires only after
                    // it is written.
                    maxdistanceonlyOut.Value = __DistanceJoint2D.maxDistanceOnly;
                    ActivateTrigger();
                    break;
                }
            }
        }
    }
}
