/*
 * Switches Unity to the quality level at indexIn when the entry trigger fires, with
 * applyExpensiveChangesIn deciding whether costly settings are applied at once. It then echoes
 * both inputs to their Out variables and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetQualityLevel", "UnityEngine/QualitySettings", ParentName = "QualitySettings Do")]
    [VisualLogicBlockDescription("QualitySettings.SetQualityLevel()\r\n\r\nInput parameters:\r\n - index (Int32)\r\n - applyExpensiveChanges (Boolean)\r\n\r\nOutput parameters:\r\n - index (Int32)\r\n - applyExpensiveChanges (Boolean)\r\n")]
    public class QualitySettingsSetQualityLevelDo : LogicBlock
    {

        /// <summary>
        /// indexIn and indexOut share the display name index, and the VariableType In or Out in
        /// each attribute is what tells them apart.
        /// </summary>
        [ParameterAttribute(VariableType.In, typeof(Int32), Name = "index")]
        public Variable indexIn;
        [ParameterAttribute(VariableType.Out, typeof(Int32), Name = "index")]
        public Variable indexOut;
        public Variable applyExpensiveChangesIn;
        public Variable applyExpensiveChangesOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            
        }

        [EntryTrigger]
        public void In()
        {
            // The index is zero-based, so 2 selects the third level in the project's quality list.
            // The casts run first, so a null input throws before anything changes.
            UnityEngine.QualitySettings.SetQualityLevel((Int32)indexIn.Value, (Boolean)applyExpensiveChangesIn.Value);
            indexOut.Value = indexIn.Value;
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
