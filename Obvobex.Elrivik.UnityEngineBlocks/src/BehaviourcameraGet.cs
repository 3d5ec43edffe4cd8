/*
 * Fetches the camera property of a Behaviour for a logic graph. In reads the Behaviour from its
 * hub input, stores its camera in cameraOut and fires the success trigger, or fills the error
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("camera", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of Behaviour")]
    [ObsoleteAttribute()]
    public class BehaviourcameraGet : LogicBlock //camera
    {
        #region Parameters

        [Parameter(VariableType.HUB, typeof(UnityEngine.Behaviour), Name = "Behaviour")]
        public Variable BehaviourIn;

        public Variable cameraOut;
        [Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");

            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            // Unity's overloaded == also makes a destroyed Behaviour compare equal to null, so a
            // destroyed Behaviour takes the Error path at the check below as well.
            UnityEngine.Behaviour rBehaviour = BehaviourIn.Value as UnityEngine.Behaviour;
            if (rBehaviour == null)
            {
                errorMessage.Value = "Behaviour is NULL";
                ActivateTrigger("Error");
                return;
            }
            cameraOut.Value = rBehaviour.camera;
            ActivateTrigger();
        }
    }
}
