/*
 * Writes a ShadowProjection value into QualitySettings.shadowProjection when In fires, then passes
 * control through the Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shadowProjection",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets shadowProjection (ShadowProjection) property of QualitySettings")]
    public class QualitySettingsshadowProjectionSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable shadowProjection;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The input is cast directly to the ShadowProjection enum before the assignment. If
            // that cast throws, both the setting and the triggers are left untouched.
            UnityEngine.QualitySettings.shadowProjection = (UnityEngine.ShadowProjection)shadowProjection.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
