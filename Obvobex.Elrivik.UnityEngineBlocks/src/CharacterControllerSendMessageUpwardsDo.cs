/*
 * Exposes the three-argument CharacterController.SendMessageUpwards as a block, which calls the
 * named method on every MonoBehaviour of the controller's game object and of each of its
 * ancestors. In reads the controller, the method name, the argument and the options, and makes the
 * call. It then copies the arguments to their outputs, stores the controller in result and
 * activates the unnamed trigger. If the controller is missing, In sets the error message and
 * activates Error instead.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageUpwardsDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// This is handed to each receiving method up the parent chain as its single argument.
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
            // The as cast and Unity's overloaded == make null, wrongly typed and destroyed inputs
            // all take the Error branch.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing optionsIn throws on null or a non-enum value before the call. With
            // RequireReceiver, Unity logs an error when no object on the path up has the method.
            characterController.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The controller is set only after a successful call, so it is never written when the
            // call throws.
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
