/*
 * Sets QualitySettings.maximumLODLevel from an integer input when In fires, then activates the
 * Exit trigger followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("maximumLODLevel",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets maximumLODLevel (Int32) property of QualitySettings")]
    public class QualitySettingsmaximumLODLevelSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable maximumLODLevel;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The assignment comes first, so any block reached through the triggers below sees the
            // updated level. If the cast throws, no trigger runs.
            UnityEngine.QualitySettings.maximumLODLevel = (int)maximumLODLevel.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
