/*
 * Block that reads a WheelCollider from its input and writes its collider2D value to an output. A
 * missing or wrongly typed input sets an error message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of WheelCollider")]
    [VisualLogicBlock("collider2D", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    public class WheelCollidercollider2DGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        /// <summary>
        /// Receives the collider2D reference read in In; it is written only on the success path, so
        /// after an Error it keeps its earlier value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Collider2D), Name = "collider2D")]
        public Variable collider2dOut;
          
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
                // Fixed text for the block's single failure case, whether the input was empty,
                // destroyed or of another type.
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(isNotNull == true) 
            {
                collider2dOut.Value=tmpWheelCollider.collider2D;
                ActivateTrigger();
            }
        }
    }
}
