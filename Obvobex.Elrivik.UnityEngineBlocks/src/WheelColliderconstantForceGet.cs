/*
 * Block, marked System.Obsolete, that hands the constantForce value of an input WheelCollider to
 * an output variable and signals success. When the input is missing, it fills the error message
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of WheelCollider")]
    [VisualLogicBlock("constantForce", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelColliderconstantForceGet : LogicBlock
    {
        /// <summary>
        /// Declared as a WheelCollider input, but In still casts with as, so a value of any other
        /// type is handled like an absent one.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
          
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
                constantforceOut.Value=tmpWheelCollider.constantForce;
                // Fires only after the output is written, so blocks continuing from this trigger
                // see the new value.
                ActivateTrigger();
            }
        }
    }
}
