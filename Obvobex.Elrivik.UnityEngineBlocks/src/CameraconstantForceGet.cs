/*
 * Fetches the constantForce property of a Camera and places it on constantforceOut. Like the other
 * obsolete Camera getters here, it registers Exit and Error at initialization. In then branches on
 * whether the CameraIn value casts to a live Camera.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Camera")]
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CameraconstantForceGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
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
                // A missing Camera does not raise an exception out of In. The failure is reported
                // through errorMessage and the Error trigger.
                base.ActivateTrigger("Error");
            }
            else
            {
                this.constantforceOut.Value = value.constantForce;
                base.ActivateTrigger();
            }
        }
    }
}
