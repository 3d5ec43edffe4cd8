/*
 * Reads the index of the current quality level, writes it to result and fires the triggers. It
 * takes no inputs.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.GetQualityLevel()\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class QualitySettingsGetQualityLevelDo : LogicBlock
    {

        [ParameterAttribute(VariableType.Out, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // The index counts from 0 in the order the levels appear in the project's quality
            // list, so the first level reports 0.
            result.Value = UnityEngine.QualitySettings.GetQualityLevel();

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
