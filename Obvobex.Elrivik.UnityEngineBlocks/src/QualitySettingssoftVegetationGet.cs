/*
 * Read-only visual logic block that returns the boolean QualitySettings.softVegetation through its
 * output, reading it from the engine whenever requested.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("softVegetation",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return softVegetation (Boolean) property of QualitySettings")]
    public class QualitySettingssoftVegetationGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="softVegetationOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable softVegetation;
        /// <summary>
        /// The handler name matches the string in the attribute above, which ties it to this
        /// output.
        /// </summary>
        public void softVegetationOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.softVegetation;
        }
    }
}
