/*
 * Block that reads a WheelCollider from its input and publishes its bounds. When the input holds
 * no collider, it reports an error message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return bounds (Bounds) property of WheelCollider")]
    [VisualLogicBlock("bounds", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    public class WheelColliderboundsGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        public Variable boundsOut;
          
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
                // The message is written before the trigger fires so that blocks run from Error
                // can read it; boundsOut is left untouched on this path.
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(isNotNull == true) 
            {
                // Bounds is a struct, so the output holds the value as of this call and does not
                // follow later movement of the collider.
                boundsOut.Value=tmpWheelCollider.bounds;
                ActivateTrigger();
            }
        }
    }
}
