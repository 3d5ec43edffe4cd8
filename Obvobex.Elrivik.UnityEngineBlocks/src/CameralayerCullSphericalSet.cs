/*
 * Writes a boolean into a Camera's layerCullSpherical setting and passes the modified Camera on.
 * In first checks that the input casts to a non-null Camera and fires Error with a message if it
 * does not. It then assigns the flag, fills CameraOut and makes the parameterless trigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets layerCullSpherical (Boolean) property of Camera")]
    [VisualLogicBlockAttribute("layerCullSpherical", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CameralayerCullSphericalSet : LogicBlock
    {

        public Variable CameraIn;
        public Variable layerCullSphericalIn;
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
                // The flag input is cast to bool without a check, so a null value throws at this
                // line.
                value.layerCullSpherical = (bool)this.layerCullSphericalIn.Value;
                this.CameraOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }
}
