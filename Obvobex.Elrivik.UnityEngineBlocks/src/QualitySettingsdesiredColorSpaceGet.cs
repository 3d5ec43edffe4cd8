/*
 * Read-only visual logic block that reports QualitySettings.desiredColorSpace as a ColorSpace
 * value, fetched from the engine whenever the output is requested.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("desiredColorSpace",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return desiredColorSpace (ColorSpace) property of QualitySettings")]
    public class QualitySettingsdesiredColorSpaceGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// OnGetValueDelegate names the method below by string, tying this output variable to it.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="desiredColorSpaceOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable desiredColorSpace;
        public void desiredColorSpaceOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.desiredColorSpace;
        }
    }
}
