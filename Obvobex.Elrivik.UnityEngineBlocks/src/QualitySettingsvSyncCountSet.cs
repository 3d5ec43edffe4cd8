/*
 * Writes an integer input to QualitySettings.vSyncCount on the In trigger, then fires the Exit
 * trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("vSyncCount",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets vSyncCount (Int32) property of QualitySettings")]
    public class QualitySettingsvSyncCountSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable vSyncCount;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // This block passes the value to the engine without any range check. A throwing cast
            // ends In before either trigger call.
            UnityEngine.QualitySettings.vSyncCount = (int)vSyncCount.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
