/*
 * Sets QualitySettings.pixelLightCount from an integer input on the In trigger, then fires the
 * Exit trigger and the custom triggers, in that order.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("pixelLightCount",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets pixelLightCount (Int32) property of QualitySettings")]
    public class QualitySettingspixelLightCountSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable pixelLightCount;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings.pixelLightCount = (int)pixelLightCount.Value;
            base.ActivateTrigger();
            // Runs after the default trigger activation, so the custom triggers fire last.
            base.ActivateCustomTriggers();
        }
        /// <summary>
        /// Returns true unconditionally, the same answer every setter block here gives.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
