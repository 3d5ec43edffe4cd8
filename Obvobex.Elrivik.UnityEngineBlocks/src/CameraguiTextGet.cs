/*
 * Returns the guiText property of a Camera on guitextOut. The class is marked obsolete. Its In
 * entry point casts the input, and if the result is null it reports through errorMessage and the
 * Error trigger. Otherwise it stores the property before the parameterless trigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of Camera")]
    [VisualLogicBlockAttribute("guiText", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CameraguiTextGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;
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
                // The output is written before the trigger fires, so it is already in place for
                // whatever the trigger runs.
                this.guitextOut.Value = value.guiText;
                base.ActivateTrigger();
            }
        }
    }
}
