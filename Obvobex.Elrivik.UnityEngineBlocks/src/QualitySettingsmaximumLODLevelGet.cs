/*
 * Read-only visual logic block that reports QualitySettings.maximumLODLevel as an integer output,
 * read live from the engine whenever the runtime invokes the handler below.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("maximumLODLevel",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return maximumLODLevel (Int32) property of QualitySettings")]
    public class QualitySettingsmaximumLODLevelGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="maximumLODLevelOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable maximumLODLevel;
        /// <summary>
        /// Linked to the field above through the OnGetValueDelegate string.
        /// </summary>
        public void maximumLODLevelOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.maximumLODLevel;
        }
    }
}
