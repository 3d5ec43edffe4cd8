/*
 * Read-only visual logic block that exposes the integer QualitySettings.masterTextureLimit as an
 * output, reading the engine property afresh whenever the runtime calls the handler.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("masterTextureLimit",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return masterTextureLimit (Int32) property of QualitySettings")]
    public class QualitySettingsmasterTextureLimitGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The string matches the handler's name, so the two must be renamed together.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="masterTextureLimitOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable masterTextureLimit;
        public void masterTextureLimitOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.masterTextureLimit;
        }
    }
}
