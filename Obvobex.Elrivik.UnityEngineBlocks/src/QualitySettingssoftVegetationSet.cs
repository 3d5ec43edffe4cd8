/*
 * Sets QualitySettings.softVegetation from a boolean input when In fires, then activates the Exit
 * trigger followed by the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("softVegetation",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets softVegetation (Boolean) property of QualitySettings")]
    public class QualitySettingssoftVegetationSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable softVegetation;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Assigned before the triggers, so blocks reached through them see the new flag. If
            // the cast throws, neither trigger fires.
            UnityEngine.QualitySettings.softVegetation = (bool)softVegetation.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
