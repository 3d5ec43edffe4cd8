/*
 * Reads a Camera's audio property and exposes the AudioSource reference on audioOut. The class is
 * marked obsolete, so any code that references it gets a compiler warning. At runtime, In
 * validates the cast input first and then either reports an error or copies the property out.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of Camera")]
    [VisualLogicBlockAttribute("audio", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CameraaudioGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Variable audioOut;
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
                // The message is set before the trigger fires, so it is already in place for
                // whatever the Error trigger runs. The success path does not clear it, so an
                // earlier message stays in errorMessage.
                this.errorMessage.Value = "Camera is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.audioOut.Value = value.audio;
                base.ActivateTrigger();
            }
        }
    }
}
