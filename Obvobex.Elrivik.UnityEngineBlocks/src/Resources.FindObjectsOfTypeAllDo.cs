/*
 * Runs Resources.FindObjectsOfTypeAll for the Type on typeIn and stores the returned Object array
 * in result. It echoes the type to typeOut so the type can feed later blocks, then fires the
 * parameterless trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.FindObjectsOfTypeAll()\r\n\r\nInput parameters:\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Object[])\r\n")]
    [VisualLogicBlock("FindObjectsOfTypeAll", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesFindObjectsOfTypeAllDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The Type input is cast without a check, so a value that is not a Type throws here
            // and no output or trigger is set.
            result.Value = Resources.FindObjectsOfTypeAll((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;

#region USER_CODE

#endregion

            // Code added in USER_CODE above runs after result and typeOut are set and before
            // either trigger call.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true opts this block into custom triggers, which In fires after the standard
        /// one.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
