/*
 * Read-only visual logic block that returns QualitySettings.shadowCascades as an integer output,
 * read from the engine whenever the handler is called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shadowCascades",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return shadowCascades (Int32) property of QualitySettings")]
    public class QualitySettingsshadowCascadesGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="shadowCascadesOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable shadowCascades;
        public void shadowCascadesOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            // Nothing is cached, so two reads can differ if the setting changes between them.
            args.variableValue = UnityEngine.QualitySettings.shadowCascades;
        }
    }
}
