/*
 * Exposes CharacterController.SendMessageUpwards with a method name and options as a block, which
 * calls the named method with no argument on the controller's game object and on each of its
 * ancestors. In checks the controller, makes the call, copies the name and options to their
 * outputs, stores the controller in result and activates the unnamed trigger. A missing controller
 * sets the error message and activates Error.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// RequireReceiver logs an error when nothing along the parent chain has the method, while
        /// DontRequireReceiver stays silent.
        /// </summary>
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
            // Null, a value of another type or a destroyed component all become null here and take
            // the Error path.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn is unboxed, so null or a value of another type throws before any output is
            // written.
            characterController.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
