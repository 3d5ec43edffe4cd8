/*
 * Read-only visual logic block that returns QualitySettings.names, the string array of quality
 * level names, through its output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("names",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return names (String[]) property of QualitySettings")]
    public class QualitySettingsnamesGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="namesOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable names;
        public void namesOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            // The array from the engine property is placed into the event arguments directly, with
            // no filtering or conversion.
            args.variableValue = UnityEngine.QualitySettings.names;
        }
    }
}
