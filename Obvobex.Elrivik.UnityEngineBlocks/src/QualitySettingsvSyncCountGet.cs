/*
 * Read-only visual logic block that reports the integer QualitySettings.vSyncCount as an output,
 * read live from the engine each time the handler is invoked.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("vSyncCount",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return vSyncCount (Int32) property of QualitySettings")]
    public class QualitySettingsvSyncCountGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="vSyncCountOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable vSyncCount;
        /// <summary>
        /// No range check happens here; the engine value is passed on unchanged.
        /// </summary>
        public void vSyncCountOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.vSyncCount;
        }
    }
}
