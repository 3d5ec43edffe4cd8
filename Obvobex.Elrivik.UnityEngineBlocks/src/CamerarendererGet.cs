/*
 * Returns the renderer property of a Camera as a Renderer output. OnInitializeDefaultData
 * registers Exit and Error. When In runs, a cast failure, an empty input or a destroyed Camera
 * leads to the Error trigger with a fixed message. Otherwise the property goes to rendererOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of Camera")]
    [VisualLogicBlockAttribute("renderer", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CamerarendererGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;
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
                // The output is assigned before the trigger, so anything the trigger activates can
                // read it.
                this.rendererOut.Value = value.renderer;
                base.ActivateTrigger();
            }
        }
    }
}
