/*
 * Exposes the three-argument CharacterController.SendMessage as a block, which calls the named
 * method on every MonoBehaviour attached to the controller's own game object. In reads the
 * controller, the method name, the argument and the options, and makes the call. It then copies
 * the three arguments to their outputs, stores the controller in result and activates the unnamed
 * trigger. If the controller is missing, In writes an error message and activates Error instead.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// This is passed to the receiving method as its single argument and may hold any object,
        /// including null.
        /// </summary>
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns a null, wrongly typed or destroyed input into null here, so every
            // such case goes to the Error branch.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With SendMessageOptions.RequireReceiver, Unity logs an error when no component has
            // the method. A null or non-enum optionsIn throws on unboxing before the outputs are
            // set.
            characterController.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The controller is stored only after the call returns, so result stays unchanged
            // whenever the call throws.
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
