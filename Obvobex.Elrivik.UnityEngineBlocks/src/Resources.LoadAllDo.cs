/*
 * Loads every asset of the Type on systemTypeInstanceIn from the Resources folder or file named by
 * pathIn, using Resources.LoadAll, and puts the array in result. It echoes both inputs to pathOut
 * and systemTypeInstanceOut. The parameterless trigger and then the custom triggers fire once the
 * outputs are set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.LoadAll()\r\n\r\nInput parameters:\r\n - path (String)\r\n - systemTypeInstance (Type)\r\n\r\nOutput parameters:\r\n - path (String)\r\n - systemTypeInstance (Type)\r\n - result (Object[])\r\n")]
    [VisualLogicBlock("LoadAll", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadAllDo : LogicBlock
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
            // result is set before the echoes, so if a cast or the load throws, pathOut and
            // systemTypeInstanceOut keep their old values and no trigger fires.
            result.Value = Resources.LoadAll((string)pathIn.Value, (Type)systemTypeInstanceIn.Value);
            pathOut.Value = pathIn.Value;
            systemTypeInstanceOut.Value = systemTypeInstanceIn.Value;

#region USER_CODE

#endregion

            // Code placed in USER_CODE runs here, after all three outputs are written.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
