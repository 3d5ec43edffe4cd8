/*
 * Steps the quality level up by one using IncreaseLevel's default, which does not apply expensive
 * changes, then fires the triggers. It has no inputs or outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("QualitySettings.IncreaseLevel()\r\n\r\n")]
    [VisualLogicBlock("IncreaseLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    public class QualitySettingsIncreaseLevelDo1 : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings.IncreaseLevel();

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true opts the block into custom triggers, which In fires right after calling
        /// ActivateTrigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
