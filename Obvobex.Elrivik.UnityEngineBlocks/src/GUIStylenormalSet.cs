/*
 * Replaces the normal GUIStyleState of the GUIStyle on GUIStyleIn with the one on normalIn and
 * forwards the style on GUIStyleOut. When no GUIStyle arrives, it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets normal (GUIStyleState) property of GUIStyle")]
    public class GUIStylenormalSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable normalIn;
        public Variable GUIStyleOut;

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
            var data = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (data == null)
            {
                errorMessage.Value = "GUIStyle is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            data.normal = (UnityEngine.GUIStyleState) normalIn.Value;
            // GUIStyleOut gets the same reference as GUIStyleIn, so chained Set blocks all edit
            // one style object in turn.
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
