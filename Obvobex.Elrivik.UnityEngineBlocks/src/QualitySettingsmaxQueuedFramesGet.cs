/*
 * Read-only visual logic block that returns QualitySettings.maxQueuedFrames as an integer output,
 * queried from the engine at the moment the output value is requested.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("maxQueuedFrames",
        "UnityEngine/QualitySettings", ParentName = "QualitySettings Get")]
    
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return maxQueuedFrames (Int32) property of QualitySettings")]
    public class QualitySettingsmaxQueuedFramesGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        [Obvobex.Elrivik.Runtime.ParameterEvents(OnGetValueDelegate="maxQueuedFramesOut_onGetValue")]
        public Obvobex.Elrivik.Runtime.Variable maxQueuedFrames;
        /// <summary>
        /// No state is kept between calls; each invocation reads the property again.
        /// </summary>
        public void maxQueuedFramesOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
        {
            args.variableValue = UnityEngine.QualitySettings.maxQueuedFrames;
        }
    }
}
