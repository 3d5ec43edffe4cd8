/*
 * Returns the transform of a Camera on transformOut, declared with type Transform. It shares the
 * layout of the other obsolete Camera getters. The initialization step registers Exit and Error,
 * and In checks the cast input before copying the property.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Camera")]
    [VisualLogicBlockAttribute("transform", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CameratransformGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;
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
            // Unity's overloaded equality means a destroyed Camera also lands here, along with a
            // null or non-Camera input.
            if (value == null)
            {
                this.errorMessage.Value = "Camera is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.transformOut.Value = value.transform;
                base.ActivateTrigger();
            }
        }
    }
}
