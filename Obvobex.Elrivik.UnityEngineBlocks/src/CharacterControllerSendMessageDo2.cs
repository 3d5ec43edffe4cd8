/*
 * Exposes the one-argument CharacterController.SendMessage as a block, which calls the named
 * method with no argument on every MonoBehaviour of the controller's game object. In checks the
 * controller, makes the call, copies the method name to methodNameOut, stores the controller in
 * result and activates the unnamed trigger. A missing controller sets the error message and
 * activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "SendMessage", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
        [VisualLogicBlockDescription(
        @"CharacterController.SendMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageDo2 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast together with Unity's == sends null, mistyped and destroyed inputs to
            // the Error branch.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With only a name given, Unity uses RequireReceiver, so a method no component defines
            // produces a logged error.
            characterController.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
