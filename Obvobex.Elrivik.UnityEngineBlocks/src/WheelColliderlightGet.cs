/*
 * Block, marked System.Obsolete, that reads a WheelCollider from its input, copies its light value
 * to an output and fires a trigger. With no collider, it sets an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return light (Light) property of WheelCollider")]
    [VisualLogicBlock("light", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelColliderlightGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
          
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
            // The as cast yields null rather than throwing when the value is not a WheelCollider,
            // so a mistyped input takes the error branch.
            UnityEngine.WheelCollider tmpWheelCollider = WheelColliderIn.Value as UnityEngine.WheelCollider;
            
            bool isNotNull=null != tmpWheelCollider;

            if(!isNotNull)
            {
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                // Returning here keeps lightOut unwritten and stops the success trigger from also
                // firing.
                return;
            }

            if(isNotNull == true) 
            {
                lightOut.Value=tmpWheelCollider.light;
                ActivateTrigger();
            }
        }
    }
}
