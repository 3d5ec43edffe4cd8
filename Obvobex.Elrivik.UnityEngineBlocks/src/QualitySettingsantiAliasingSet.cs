/*
 * Copies an integer input into QualitySettings.antiAliasing on the In trigger, then continues the
 * flow through the registered Exit trigger and the block's custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("antiAliasing",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets antiAliasing (Int32) property of QualitySettings")]
    public class QualitySettingsantiAliasingSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable antiAliasing;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings.antiAliasing = (int)antiAliasing.Value;
            // The setting is written before any downstream trigger fires, so blocks run afterwards
            // observe the new value.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
