/*
 * Exposes CharacterController.CompareTag as a branching block that tests whether the controller's
 * game object has the tag held in tagIn. In writes the boolean answer to result, copies the tag to
 * tagOut and then picks the outgoing trigger from that answer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "CompareTag", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
        [VisualLogicBlockDescription(
        @"CharacterController.CompareTag()

Input parameters:
 - CharacterController Instance (CharacterController)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
        [System.ObsoleteAttribute]
    public class CharacterControllerCompareTagDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered; In activates FALSE by name on a mismatch and
            // calls ActivateTrigger with no name on a match.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast with no Error branch, so the input must already hold a
            // CharacterController for CompareTag to run.
            UnityEngine.CharacterController characterController = (UnityEngine.CharacterController)CharacterControllerIn.Value;
            result.Value = characterController.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The branch reads result back and unboxes it, so it always follows the value that
            // CompareTag just returned.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
