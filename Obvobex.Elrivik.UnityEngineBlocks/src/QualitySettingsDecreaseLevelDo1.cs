/*
 * Steps the quality level down by one using DecreaseLevel's default, which does not apply
 * expensive changes, then fires the triggers. It takes no inputs and writes no outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DecreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.DecreaseLevel()\r\n\r\n")]
    public class QualitySettingsDecreaseLevelDo1 : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings.DecreaseLevel();

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns true so the block uses custom triggers, matching the ActivateCustomTriggers call
        /// in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
