/*
 * Reads the active GUIStyleState from the GUIStyle on GUIStyleIn and publishes it on activeOut
 * when the In entry trigger fires. A null or non-GUIStyle input instead sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("active", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return active (GUIStyleState) property of GUIStyle")]
    public class GUIStyleactiveGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable activeOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as cast gives null both for an unset input and for a value of another type, so
            // either one takes the error branch.
            var data = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (data == null)
            {
                errorMessage.Value = "GUIStyle is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            activeOut.Value = data.active;
            this.ActivateTrigger();
        }

    }
}
