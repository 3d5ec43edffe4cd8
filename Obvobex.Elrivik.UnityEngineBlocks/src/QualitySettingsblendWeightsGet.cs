/*
 * Read-only visual logic block that exposes QualitySettings.blendWeights, a BlendWeights enum
 * value, as an output read from the engine on demand.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("blendWeights",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return blendWeights (BlendWeights) property of QualitySettings")]
    public class QualitySettingsblendWeightsGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="blendWeightsOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable blendWeights;
        /// <summary>
        /// The enum value is handed over as is; no conversion to an integer happens here.
        /// </summary>
        public void blendWeightsOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.blendWeights;
        }
    }
}
