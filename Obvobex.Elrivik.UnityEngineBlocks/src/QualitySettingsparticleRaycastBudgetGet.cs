/*
 * Read-only visual logic block that exposes the integer QualitySettings.particleRaycastBudget as
 * an output, reading the engine property each time the runtime requests the value.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleRaycastBudget",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleRaycastBudget (Int32) property of QualitySettings")]
    public class QualitySettingsparticleRaycastBudgetGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The handler name in this string must stay identical to the method declared below.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="particleRaycastBudgetOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable particleRaycastBudget;
        public void particleRaycastBudgetOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.particleRaycastBudget;
        }
    }
}
