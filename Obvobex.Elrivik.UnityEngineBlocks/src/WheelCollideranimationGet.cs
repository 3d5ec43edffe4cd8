/*
 * Exposes the animation value of a WheelCollider as a visual logic block. In reads the collider
 * from its input variable, writes its animation to the output variable and fires a trigger; when
 * no collider is present it writes a message and fires the Error trigger instead. The
 * System.Obsolete attribute makes any code that references this class compile with a warning.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return animation (Animation) property of WheelCollider")]
    [VisualLogicBlock("animation", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelCollideranimationGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
          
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
            // The as cast gives null both when the input is empty and when it holds some other
            // type, so both cases reach the error branch.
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
                animationOut.Value=tmpWheelCollider.animation;
                ActivateTrigger();
            }
        }
    }
}
