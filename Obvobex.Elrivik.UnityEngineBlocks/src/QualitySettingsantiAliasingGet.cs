/*
 * Read-only visual logic block that returns the current QualitySettings.antiAliasing integer
 * through its output, reading it from the engine each time the handler is invoked.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("antiAliasing",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return antiAliasing (Int32) property of QualitySettings")]
    public class QualitySettingsantiAliasingGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="antiAliasingOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable antiAliasing;
        /// <summary>
        /// Called through the delegate name set on the field above.
        /// </summary>
        public void antiAliasingOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.antiAliasing;
        }
    }
}
