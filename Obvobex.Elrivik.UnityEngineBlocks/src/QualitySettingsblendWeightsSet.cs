/*
 * Assigns the static QualitySettings.blendWeights property from the blendWeights variable when the
 * entry trigger fires, then fires the triggers. There is no pass-through output.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets blendWeights (BlendWeights) property of QualitySettings")]
    [VisualLogicBlock("blendWeights", "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    public class QualitySettingsblendWeightsSet : LogicBlock
    {
        public Variable blendWeights;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing to the BlendWeights enum throws on null or on a boxed value of an unrelated
            // type, which leaves the setting unchanged.
            UnityEngine.QualitySettings.blendWeights = (UnityEngine.BlendWeights)blendWeights.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
