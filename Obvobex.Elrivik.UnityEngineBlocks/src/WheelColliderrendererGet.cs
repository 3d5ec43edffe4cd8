/*
 * Block, marked System.Obsolete, that reads a WheelCollider from its input and exposes its
 * renderer value through an output variable. If the collider is absent or destroyed, it fires
 * Error with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of WheelCollider")]
    [VisualLogicBlock("renderer", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelColliderrendererGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
          
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        /// <summary>
        /// Registers "Exit" and "Error"; the name passed to ActivateTrigger on the failure path in
        /// In must stay in step with the one registered here.
        /// </summary>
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
                // Stores the reference the property returns; no copy of the renderer is made.
                rendererOut.Value=tmpWheelCollider.renderer;
                ActivateTrigger();
            }
        }
    }
}
