/*
 * Sets QualitySettings.lodBias from a float input when the In trigger fires, then activates the
 * Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("lodBias",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets lodBias (Single) property of QualitySettings")]
    public class QualitySettingslodBiasSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lodBias;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // If the cast throws, the bias keeps its old value and no trigger fires, because no
            // exception handling wraps this method.
            UnityEngine.QualitySettings.lodBias = (float)lodBias.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
