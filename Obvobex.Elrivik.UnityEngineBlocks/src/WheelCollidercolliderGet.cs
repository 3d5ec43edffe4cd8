/*
 * Block, marked System.Obsolete, that publishes the collider value of a WheelCollider given on its
 * input, and fires Error with a message if that input is not a usable WheelCollider.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider (Collider) property of WheelCollider")]
    [VisualLogicBlock("collider", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelCollidercolliderGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
        public Variable colliderOut;
          
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point run when the block is triggered. It performs a cast and a null test, then
        /// takes either the error output or the property output, and each path fires exactly one
        /// trigger.
        /// </summary>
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
                // The property is read at trigger time, so each activation reflects the collider's
                // current state.
                colliderOut.Value=tmpWheelCollider.collider;
                ActivateTrigger();
            }
        }
    }
}
