/*
 * Supplies the static GUIStyle.none on the none variable whenever its value is read, with no entry
 * trigger or input.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("none", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return none (GUIStyle) property of GUIStyle")]
    public class GUIStylenoneGet : LogicBlock
    {
        /// <summary>
        /// The handler is named by a string, so renaming the method below means updating this text.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "noneOut_onGetValue")]
        public Variable none;

        public void noneOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.GUIStyle.none;
        }

    }
}
