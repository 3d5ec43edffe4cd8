/*
 * Assigns a float array to a Camera's layerCullDistances and hands the same Camera to CameraOut.
 * OnInitializeDefaultData registers Exit and Error. In rejects a null cast camera with a message
 * on the Error trigger before touching the array input.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockDescriptionAttribute("Sets layerCullDistances (Single[]) property of Camera")]
    [VisualLogicBlockAttribute("layerCullDistances", "UnityEngine/Camera", ParentName = "Camera Set")]
    public class CameralayerCullDistancesSet : LogicBlock
    {

        public Variable CameraIn;
        public Variable layerCullDistancesIn;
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
                // This is a reference cast. A null input passes through as null, while an object
                // that is not a float[] throws here.
                value.layerCullDistances = (float[])this.layerCullDistancesIn.Value;
                this.CameraOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }
}
