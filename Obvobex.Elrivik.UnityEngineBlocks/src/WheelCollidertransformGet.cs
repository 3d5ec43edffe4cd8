/*
 * Block, marked System.Obsolete, that reads a WheelCollider from its input and writes its
 * transform to an output variable. When the input is null, destroyed or not a WheelCollider, it
 * writes an error message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of WheelCollider")]
    [VisualLogicBlock("transform", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelCollidertransformGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
          
        /// <summary>
        /// Carries the fixed text "WheelCollider is NULL" after a failed run; a successful run does
        /// not clear it.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.WheelCollider tmpWheelCollider = WheelColliderIn.Value as UnityEngine.WheelCollider;
            
            bool isNotNull=null != tmpWheelCollider;

            if(!isNotNull)
            {
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(isNotNull == true) 
            {
                // Transform is a reference type, so the output refers to the live transform, and
                // later moves of the object show through it.
                transformOut.Value=tmpWheelCollider.transform;
                ActivateTrigger();
            }
        }
    }
}
