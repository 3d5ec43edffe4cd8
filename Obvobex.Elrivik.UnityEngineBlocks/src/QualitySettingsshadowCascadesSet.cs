/*
 * Applies an integer input to QualitySettings.shadowCascades when In fires, then continues through
 * the Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shadowCascades",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets shadowCascades (Int32) property of QualitySettings")]
    public class QualitySettingsshadowCascadesSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable shadowCascades;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The cast and assignment come before both trigger calls. If the cast throws, the
            // exception leaves In and neither trigger is activated.
            UnityEngine.QualitySettings.shadowCascades = (int)shadowCascades.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
