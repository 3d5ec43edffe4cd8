/*
 * Reads the camera's depthTextureMode and writes it to depthtexturemodeOut. When In is entered,
 * the input is cast to Camera. A null result, whether from an empty input, a wrong type or a
 * destroyed camera, sets the error text and fires Error. Otherwise the enum value is copied out
 * before the parameterless trigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("Return depthTextureMode (DepthTextureMode) property of Camera")]
    [VisualLogicBlockAttribute("depthTextureMode", "UnityEngine/Camera", ParentName = "Camera Get")]
    public class CameradepthTextureModeGet : LogicBlock
    {

        public Variable CameraIn;
        public Variable depthtexturemodeOut;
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
                this.depthtexturemodeOut.Value = value.depthTextureMode;
                base.ActivateTrigger();
            }
        }
    }
}
