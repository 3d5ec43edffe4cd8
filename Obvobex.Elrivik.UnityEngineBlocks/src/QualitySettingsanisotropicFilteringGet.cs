/*
 * Read-only visual logic block that supplies QualitySettings.anisotropicFiltering, an
 * AnisotropicFiltering enum value, through its single output variable.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("anisotropicFiltering",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return anisotropicFiltering (AnisotropicFiltering) property of QualitySettings")]
    public class QualitySettingsanisotropicFilteringGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The handler is named by a string that matches the method below, so renaming either one
        /// means changing both.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="anisotropicFilteringOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable anisotropicFiltering;
        public void anisotropicFilteringOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.anisotropicFiltering;
        }
    }
}
