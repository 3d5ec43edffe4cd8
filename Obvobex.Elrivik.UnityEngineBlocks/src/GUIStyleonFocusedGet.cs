/*
 * Copies the onFocused GUIStyleState reference from the GUIStyle on GUIStyleIn to onfocusedOut
 * when In fires. Otherwise it sets errorMessage and fires the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onFocused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return onFocused (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonFocusedGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable onfocusedOut;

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
            // The output holds the style's own state object, so later changes made to it show up
            // in the style too.
            onfocusedOut.Value = data.onFocused;
            this.ActivateTrigger();
        }

    }
}
