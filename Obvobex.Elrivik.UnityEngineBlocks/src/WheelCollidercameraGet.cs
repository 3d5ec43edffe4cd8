/*
 * Block, marked System.Obsolete, that takes a WheelCollider input and copies its camera value to
 * an output variable, routing control to Error when the input is not a live collider.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return camera (Camera) property of WheelCollider")]
    [VisualLogicBlock("camera", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelCollidercameraGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        public Variable cameraOut;
          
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

            // This branch is reached only after the check above has returned early for a missing
            // collider, so the property read runs on a non-null reference.
            if(isNotNull == true) 
            {
                cameraOut.Value=tmpWheelCollider.camera;
                // Called with no trigger name, unlike the error path, which names "Error"
                // explicitly.
                ActivateTrigger();
            }
        }
    }
}
