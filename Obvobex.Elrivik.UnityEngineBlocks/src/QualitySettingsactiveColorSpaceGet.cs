/*
 * Read-only visual logic block that reports QualitySettings.activeColorSpace. It has no entry
 * trigger, and the value is fetched from the engine whenever the runtime asks the output for it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("activeColorSpace",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return activeColorSpace (ColorSpace) property of QualitySettings")]
    public class QualitySettingsactiveColorSpaceGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="activeColorSpaceOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable activeColorSpace;
        /// <summary>
        /// Reads the live engine value on every call, so nothing is cached in the block.
        /// </summary>
        public void activeColorSpaceOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.activeColorSpace;
        }
    }
}
