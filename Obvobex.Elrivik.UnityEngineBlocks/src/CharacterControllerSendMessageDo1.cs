/*
 * Exposes the two-argument CharacterController.SendMessage as a block, which calls the named
 * method with one argument on every MonoBehaviour of the controller's game object. In checks the
 * controller, makes the call, copies the method name and value to their outputs, stores the
 * controller in result and activates the unnamed trigger. If the controller is missing, it writes
 * an error message and activates Error.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageDo1 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, another type or a destroyed component all yield null here and take the Error
            // path.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // No options are passed, so Unity's default, RequireReceiver, applies and an error is
            // logged when no component has the method.
            characterController.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result receives the controller so that later blocks can chain further calls on it.
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
