/*
 * Block that reads a WheelCollider from its input and forwards its rigidbody2D value to an output,
 * firing a trigger on success. When the input holds no collider, it sets an error message and
 * fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of WheelCollider")]
    [VisualLogicBlock("rigidbody2D", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    public class WheelColliderrigidbody2DGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        /// <summary>
        /// Written only in the success branch of In; a run that ends in Error leaves it as it was.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
          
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
            
            // Uses Unity's overloaded !=, which also treats a destroyed collider as null.
            bool isNotNull=null != tmpWheelCollider;

            if(!isNotNull)
            {
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(isNotNull == true) 
            {
                rigidbody2dOut.Value=tmpWheelCollider.rigidbody2D;
                ActivateTrigger();
            }
        }
    }
}
