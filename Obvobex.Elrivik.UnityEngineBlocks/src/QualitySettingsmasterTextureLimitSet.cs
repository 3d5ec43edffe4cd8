/*
 * Writes an integer input to QualitySettings.masterTextureLimit when In fires, then signals Exit
 * and the custom triggers, in that order.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("masterTextureLimit",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets masterTextureLimit (Int32) property of QualitySettings")]
    public class QualitySettingsmasterTextureLimitSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Input variable read only inside In; unlike the getter block's output, it carries no
        /// event attribute.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable masterTextureLimit;
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            UnityEngine.QualitySettings.masterTextureLimit = (int)masterTextureLimit.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        /// <summary>
        /// Returns true unconditionally, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
