/*
 * Writes a boolean into a Camera's clearStencilAfterLightingPass flag and passes the same Camera
 * on. In checks the cast camera input first. A missing Camera fires Error without reading the flag
 * input; otherwise the flag is assigned, CameraOut is filled and the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets clearStencilAfterLightingPass (Boolean) property of Camera")]
    [VisualLogicBlockAttribute("clearStencilAfterLightingPass", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CameraclearStencilAfterLightingPassSet : LogicBlock
    {

        public Variable CameraIn;
        public Variable clearStencilAfterLightingPassIn;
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
                // The value is cast straight to bool, so a null flag input throws here rather than
                // reaching the Error trigger.
                value.clearStencilAfterLightingPass = (bool)this.clearStencilAfterLightingPassIn.Value;
                // Camera is a class, so CameraOut holds the same instance that was just changed,
                // not a copy.
                this.CameraOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }
}
