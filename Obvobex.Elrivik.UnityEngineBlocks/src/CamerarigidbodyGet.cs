/*
 * Exposes a Camera's rigidbody property through rigidbodyOut. The class is marked obsolete. In
 * converts the CameraIn value with an as cast. A null result sets errorMessage and fires Error;
 * otherwise the Rigidbody reference is copied out and the parameterless trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Camera")]
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [Obsolete]
    public class CamerarigidbodyGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
                // The success path leaves errorMessage untouched, so a message from an earlier
                // failed call remains readable.
                this.errorMessage.Value = "Camera is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.rigidbodyOut.Value = value.rigidbody;
                base.ActivateTrigger();
            }
        }
    }
}
