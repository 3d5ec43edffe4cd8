/*
 * Steps Unity's quality level down by one when the entry trigger fires. applyExpensiveChangesIn is
 * passed through so the caller decides whether costly settings such as anti-aliasing are applied
 * at once. The flag is then echoed to applyExpensiveChangesOut before the triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("QualitySettings.DecreaseLevel()\r\n\r\nInput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n\r\nOutput parameters:\r\n - applyExpensiveChanges (Boolean)\r\n")]
    [VisualLogicBlock("DecreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    public class QualitySettingsDecreaseLevelDo : LogicBlock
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
            // Unboxing to Boolean throws on null, so an unset input stops the block before the
            // level changes.
            UnityEngine.QualitySettings.DecreaseLevel((Boolean)applyExpensiveChangesIn.Value);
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
