/*
 * Block, marked System.Obsolete, that reads the guiText value of a WheelCollider supplied on its
 * input and passes it on. When no collider is supplied, it takes the Error trigger with a fixed
 * message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return guiText (GUIText) property of WheelCollider")]
    [VisualLogicBlock("guiText", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelColliderguiTextGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
          
        /// <summary>
        /// This output is set only on failure; a successful run leaves whatever message an earlier
        /// failed run wrote.
        /// </summary>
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
                // The returned guiText reference is stored as is, so a null result here still goes
                // out on the success trigger.
                guitextOut.Value=tmpWheelCollider.guiText;
                ActivateTrigger();
            }
        }
    }
}
