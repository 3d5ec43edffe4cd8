/*
 * Exposes CharacterController.BroadcastMessage as a visual logic block, which calls the named
 * method on every MonoBehaviour of the controller's game object and of its children. When In
 * fires, the block reads the controller and the three arguments from its input variables and makes
 * the call. It then copies each input to the output of the same name, stores the controller in
 * result and activates the unnamed trigger. A missing controller sets the error message and
 * activates Error instead, and leaves all other outputs untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "BroadcastMessage", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
        [VisualLogicBlockDescription(
        @"CharacterController.BroadcastMessage()

Input parameters:
 - CharacterController Instance (CharacterController)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerBroadcastMessageDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        
        /// <summary>
        /// Declares the Exit and Error triggers; In activates Error by name on failure and calls
        /// ActivateTrigger with no name on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty input and for a value of another type, and
            // Unity's overloaded == also counts a destroyed component as null, so all three cases
            // take the Error branch.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn must hold a boxed SendMessageOptions; unboxing null or another type throws
            // before any output is written.
            characterController.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The controller is passed on so that later blocks can keep working on the same
            // instance.
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
