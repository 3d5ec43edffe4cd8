/*
 * Applies an integer input to QualitySettings.maxQueuedFrames on the In trigger, then continues
 * the flow through the Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("maxQueuedFrames",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets maxQueuedFrames (Int32) property of QualitySettings")]
    public class QualitySettingsmaxQueuedFramesSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable maxQueuedFrames;
        /// <summary>
        /// Registers only the Exit output. There is no Error trigger, so a failing cast in In
        /// propagates as an exception instead.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings.maxQueuedFrames = (int)maxQueuedFrames.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
