/*
 * Block, marked System.Obsolete, that turns the guiTexture value of a WheelCollider into an output
 * variable, with an error branch for a missing collider. The VisualLogicBlock attribute files it
 * under the WheelCollider category beside the other inherited getters.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of WheelCollider")]
    [VisualLogicBlock("guiTexture", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelColliderguiTextureGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;
          
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        /// <summary>
        /// Declares the "Exit" and "Error" output triggers; In activates "Error" by that exact
        /// name.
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
            
            // Tested through Unity's overloaded != operator, so a destroyed collider takes the
            // error branch too.
            bool isNotNull=null != tmpWheelCollider;

            if(!isNotNull)
            {
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(isNotNull == true) 
            {
                guitextureOut.Value=tmpWheelCollider.guiTexture;
                ActivateTrigger();
            }
        }
    }
}
