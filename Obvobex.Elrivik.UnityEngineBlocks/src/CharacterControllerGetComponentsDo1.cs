/*
 * Exposes CharacterController.GetComponents(Type, List<Component>) as a block that fills a list
 * supplied by the caller with the components of the given type on the controller's game object. In
 * checks the controller, makes the call with typeIn and the list from resultsIn, then passes the
 * type and that same list object to the outputs. It stores the controller in result and activates
 * the unnamed trigger. An absent controller sets the error message and activates Error, and leaves
 * every output as it was.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "GetComponents", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
        [VisualLogicBlockDescription(
        @"CharacterController.GetComponents()

Input parameters:
 - CharacterController Instance (CharacterController)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerGetComponentsDo1 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Unity writes the found components into this list in place, so the caller must supply a
        /// list object rather than expect one to be created.
        /// </summary>
        [Parameter(VariableType.In, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null, a value of another type, or a destroyed component all fail here, because of
            // the as cast and Unity's overloaded ==.
            UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
            if (characterController == null)
            {
                errorMessage.Value = "CharacterController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // typeIn is cast to System.Type and resultsIn to List<Component>; a value of any other
            // type throws InvalidCastException before any output is set.
            characterController.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // resultsOut gets the same list reference as resultsIn, now holding the components
            // found, so both variables see the same contents.
            resultsOut.Value = resultsIn.Value;
            result.Value = characterController;
            ActivateTrigger();
        }
    }
}
