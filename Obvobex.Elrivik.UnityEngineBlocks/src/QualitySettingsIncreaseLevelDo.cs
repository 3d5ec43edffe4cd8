/*
 * Steps Unity's quality level up by one when the entry trigger fires, with applyExpensiveChangesIn
 * deciding whether costly settings are applied at once. It then echoes that flag to
 * applyExpensiveChangesOut and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("QualitySettings.IncreaseLevel()\r\n\r\nInput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n\r\nOutput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n")]
    [VisualLogicBlock("IncreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    public class QualitySettingsIncreaseLevelDo : LogicBlock
    {
        public Variable applyExpensiveChangesIn;
        public Variable applyExpensiveChangesOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // The (Boolean) unboxing throws on null or on a non-bool value, so in that case
            // neither the level nor the Out variable changes.
            UnityEngine.QualitySettings.IncreaseLevel((Boolean)applyExpensiveChangesIn.Value);
            applyExpensiveChangesOut.Value = applyExpensiveChangesIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
