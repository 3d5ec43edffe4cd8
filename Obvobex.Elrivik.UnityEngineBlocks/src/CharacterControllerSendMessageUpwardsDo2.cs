/*
 * Exposes the one-argument CharacterController.SendMessageUpwards as a block, which calls the
 * named method with no argument on the controller's game object and on each of its ancestors. In
 * checks the controller, makes the call, copies the name to methodNameOut, stores the controller
 * in result and activates the unnamed trigger. If the controller is missing, it sets the error
 * message and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "SendMessageUpwards", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
        [VisualLogicBlockDescription(
        @"CharacterController.SendMessageUpwards()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageUpwardsDo2 : LogicBlock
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
            // The as cast with Unity's == sends null, mistyped and destroyed inputs to the Error
            // branch.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the name is given, so Unity's default RequireReceiver logs an error when no
            // object up the hierarchy has the method.
            characterController.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
