/*
 * Obsolete visual logic block that runs when its entry trigger fires. It reads the camera property
 * of a NetworkView into cameraOut, or fills errorMessage and fires Error when no usable
 * NetworkView is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("camera", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of NetworkView")]
    [Obsolete()]
    public class NetworkViewcameraGet : LogicBlock
    {
        public Variable NetworkViewIn;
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
            NetworkView networkView = NetworkViewIn.Value as NetworkView;
            bool isNotNull = networkView != null;
            if(!isNotNull)
            {
                errorMessage.Value = ("NetworkView is NULL");
                ActivateTrigger("Error");
                return;
            }
            else if(isNotNull)
            {
                // This line is reached only with a live NetworkView. A view whose GameObject has
                // no camera still follows the success path, and whatever the property returns is
                // stored as the output.
                Camera camera = networkView.camera;
                cameraOut.Value = camera;
                ActivateTrigger();
                return;
            }
        }
    }
}
