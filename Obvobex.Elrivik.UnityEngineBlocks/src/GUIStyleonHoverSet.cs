/*
 * Assigns the GUIStyleState on onHoverIn to the onHover slot of the GUIStyle on GUIStyleIn, then
 * forwards that style on GUIStyleOut and fires the parameterless trigger. With no GUIStyle input
 * it fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onHover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets onHover (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonHoverSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable onHoverIn;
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
            // The cast accepts a GUIStyleState or null, and the assignment edits the shared style
            // object rather than a copy.
            data.onHover = (UnityEngine.GUIStyleState) onHoverIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
