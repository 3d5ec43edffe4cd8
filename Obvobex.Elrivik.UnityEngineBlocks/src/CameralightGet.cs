/*
 * Fetches the light property of a Camera and exposes it on lightOut, declared with type Light. The
 * class is obsolete. In branches on the null check: the error branch sets errorMessage and fires
 * Error, and the other branch copies the reference.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of Camera")]
    [VisualLogicBlockAttribute("light", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [Obsolete]
    public class CameralightGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;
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
                // A null value returned by the property is stored unchanged, and the success
                // trigger still fires.
                this.lightOut.Value = value.light;
                base.ActivateTrigger();
            }
        }
    }
}
