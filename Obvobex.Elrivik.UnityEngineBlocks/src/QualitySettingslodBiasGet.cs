/*
 * Read-only visual logic block that returns QualitySettings.lodBias, a float, through its output
 * variable.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("lodBias",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return lodBias (Single) property of QualitySettings")]
    public class QualitySettingslodBiasGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="lodBiasOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable lodBias;
        /// <summary>
        /// Runs each time the output is read, so the value reflects the engine's current
        /// level-of-detail bias at that moment.
        /// </summary>
        public void lodBiasOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.lodBias;
        }
    }
}
