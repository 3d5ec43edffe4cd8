/*
 * Exposes the two-argument CharacterController.SendMessageUpwards as a block, which calls the
 * named method with one argument on the controller's game object and on each of its ancestors. In
 * checks the controller, makes the call, copies the name and value to their outputs, stores the
 * controller in result and activates the unnamed trigger. A missing controller sets the error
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerSendMessageUpwardsDo1 : LogicBlock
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
            // Null, another type or a destroyed component all become null here and lead to Error.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Without options, Unity's default RequireReceiver applies, so an error is logged when
            // nothing up the hierarchy has the method.
            characterController.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result carries the controller on so that later blocks can keep working on it.
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
