/*
 * Writes an integer input to QualitySettings.particleRaycastBudget when the In trigger fires, then
 * passes control on through the Exit trigger and the custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleRaycastBudget",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Set")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets particleRaycastBudget (Int32) property of QualitySettings")]
    public class QualitySettingsparticleRaycastBudgetSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable particleRaycastBudget;
        /// <summary>
        /// Exit is the only named output trigger of this block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // If the cast throws, the budget stays unchanged and neither trigger call runs.
            UnityEngine.QualitySettings.particleRaycastBudget = (int)particleRaycastBudget.Value;
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
