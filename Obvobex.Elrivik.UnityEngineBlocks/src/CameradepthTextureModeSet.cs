/*
 * Assigns a DepthTextureMode value to a Camera and forwards that Camera on CameraOut. In takes the
 * Error route, with a fixed message, when the cast camera input is null. Otherwise it writes the
 * mode, stores the camera in the output and makes the parameterless trigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("Sets depthTextureMode (DepthTextureMode) property of Camera")]
    [VisualLogicBlockAttribute("depthTextureMode", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CameradepthTextureModeSet : LogicBlock
    {

        public Variable CameraIn;
        public Variable depthTextureModeIn;
        public Variable CameraOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.Camera value = this.CameraIn.Value as UnityEngine.Camera;
            if (value == null)
            {
                this.errorMessage.Value = "Camera is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                // DepthTextureMode is an enum, so casting a null input throws here instead of
                // taking the Error route.
                value.depthTextureMode = (DepthTextureMode)this.depthTextureModeIn.Value;
                this.CameraOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }
}
