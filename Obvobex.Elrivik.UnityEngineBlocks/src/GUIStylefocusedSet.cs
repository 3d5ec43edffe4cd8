/*
 * Writes the GUIStyleState from focusedIn into the focused slot of the GUIStyle on GUIStyleIn and
 * forwards that style on GUIStyleOut. A missing style sets errorMessage and fires Error without
 * changing anything.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("focused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets focused (GUIStyleState) property of GUIStyle")]
    public class GUIStylefocusedSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable focusedIn;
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
            // The style is edited in place, so every holder of this GUIStyle reference sees the
            // new focused state.
            data.focused = (UnityEngine.GUIStyleState) focusedIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
