/*
 * Publishes a Camera's animation property from a graph block. OnInitializeDefaultData registers
 * the Exit and Error triggers, and entering In casts the CameraIn value to Camera. A missing
 * Camera writes a fixed message and fires Error; otherwise animationOut receives the property and
 * the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of Camera")]
    [VisualLogicBlockAttribute("animation", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CameraanimationGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Variable animationOut;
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
            // The as cast yields null for an input that is not a Camera. Unity's overloaded
            // equality also treats a destroyed Camera as null, so all of these cases take the
            // error branch.
            if (value == null)
            {
                this.errorMessage.Value = "Camera is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.animationOut.Value = value.animation;
                base.ActivateTrigger();
            }
        }
    }
}
