/*
 * Loads the asset at the Resources path on pathIn that matches the Type on systemTypeInstanceIn,
 * stores it in result and echoes both inputs to pathOut and systemTypeInstanceOut. Triggers fire
 * afterwards, the parameterless one first and then the custom ones. There is no check on result,
 * so a miss still exits normally with a null result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.Load()\r\n\r\nInput parameters:\r\n - path (String)\r\n - systemTypeInstance (Type)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - systemTypeInstance (Type)\r\n - result (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("Load", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadDo1 : LogicBlock
    {
        [Parameter(VariableType.In, typeof(string), Name = "path")]
        public Variable pathIn;

        [Parameter(VariableType.Out, typeof(string), Name = "path")]
        public Variable pathOut;

        public Variable systemTypeInstanceIn;
        public Variable systemTypeInstanceOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are cast without checks, so a wrong value type throws here, leaving both
            // echoes unwritten and no trigger fired.
            result.Value = Resources.Load((string)pathIn.Value, (Type)systemTypeInstanceIn.Value);
            pathOut.Value = pathIn.Value;
            systemTypeInstanceOut.Value = systemTypeInstanceIn.Value;

#region USER_CODE

#endregion

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
