/*
 * Calls Resources.GetBuiltinResource with the Type on typeIn and the path string on pathIn, and
 * stores the returned object in result. It copies both inputs to typeOut and pathOut so downstream
 * blocks can reuse them. Triggers fire only after all three outputs are written: first the
 * parameterless one, then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.GetBuiltinResource()\r\n\r\nInput parameters:\r\n - type (Type)\r\n - path (String)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - path (String)\r\n - result (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("GetBuiltinResource", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesGetBuiltinResourceDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.In, typeof(string), Name = "path")]
        public Variable pathIn;

        [Parameter(VariableType.Out, typeof(string), Name = "path")]
        public Variable pathOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are cast without checks, so a value of the wrong type throws here,
            // before any output is written or any trigger fires.
            result.Value = Resources.GetBuiltinResource((Type)typeIn.Value, (string)pathIn.Value);
            typeOut.Value = typeIn.Value;
            pathOut.Value = pathIn.Value;

#region USER_CODE

#endregion

            // Code added in USER_CODE runs here, with all three outputs already set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true makes the block use custom triggers, which In fires after the
        /// parameterless one.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
