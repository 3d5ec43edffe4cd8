/*
 * Writes an AnisotropicFiltering value into QualitySettings.anisotropicFiltering when the In
 * trigger fires, then passes control on through the Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("anisotropicFiltering",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets anisotropicFiltering (AnisotropicFiltering) property of QualitySettings")]
    public class QualitySettingsanisotropicFilteringSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable anisotropicFiltering;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The input is cast straight to the enum. If the cast throws, the setting is left as
            // it was and neither trigger call runs.
            UnityEngine.QualitySettings.anisotropicFiltering = (UnityEngine.AnisotropicFiltering)anisotropicFiltering.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
