/*
 * Reads a Camera's rigidbody2D property into rigidbody2dOut, typed as Rigidbody2D. Unlike the
 * getters around it, this class has no Obsolete attribute, although it is listed under the same
 * inherited Camera Get parent. In performs the usual as cast and null check before choosing the
 * Error or the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of Camera")]
    [VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class Camerarigidbody2DGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
        public Variable rigidbody2dOut;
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
                // The error text is fixed and does not distinguish an empty input from an input of
                // the wrong type.
                base.ActivateTrigger("Error");
            }
            else
            {
                this.rigidbody2dOut.Value = value.rigidbody2D;
                base.ActivateTrigger();
            }
        }
    }
}
