/*
 * Read-only visual logic block that reports QualitySettings.shadowProjection as a ShadowProjection
 * enum value through its output variable.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shadowProjection",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return shadowProjection (ShadowProjection) property of QualitySettings")]
    public class QualitySettingsshadowProjectionGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="shadowProjectionOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable shadowProjection;
        /// <summary>
        /// Each call reads the engine property again and stores the enum value in the event
        /// arguments, so the block holds no state.
        /// </summary>
        public void shadowProjectionOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.shadowProjection;
        }
    }
}
