/*
 * Read-only visual logic block that exposes the float QualitySettings.shadowDistance as an output,
 * fetched from the engine each time the runtime requests it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shadowDistance",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return shadowDistance (Single) property of QualitySettings")]
    public class QualitySettingsshadowDistanceGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The delegate string names the handler below and must be kept in step with it.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="shadowDistanceOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable shadowDistance;
        public void shadowDistanceOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.shadowDistance;
        }
    }
}
