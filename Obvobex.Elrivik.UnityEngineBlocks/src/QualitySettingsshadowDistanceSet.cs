/*
 * Writes a float input to QualitySettings.shadowDistance on the In trigger, then activates the
 * Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shadowDistance",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets shadowDistance (Single) property of QualitySettings")]
    public class QualitySettingsshadowDistanceSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable shadowDistance;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Set before the triggers fire, so downstream blocks read the new distance. A throwing
            // cast stops In before either trigger call.
            UnityEngine.QualitySettings.shadowDistance = (float)shadowDistance.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
