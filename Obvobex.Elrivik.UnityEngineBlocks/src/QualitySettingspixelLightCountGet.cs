/*
 * Read-only visual logic block that reports QualitySettings.pixelLightCount as an integer output.
 * The property is read fresh on each request, so nothing is stored in the block.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("pixelLightCount",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return pixelLightCount (Int32) property of QualitySettings")]
    public class QualitySettingspixelLightCountGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="pixelLightCountOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable pixelLightCount;
        /// <summary>
        /// Invoked through the delegate string attached to the field.
        /// </summary>
        public void pixelLightCountOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.pixelLightCount;
        }
    }
}
