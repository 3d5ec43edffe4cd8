/*
 * Hands the focused GUIStyleState of the incoming GUIStyle to focusedOut on the In trigger. When
 * GUIStyleIn holds no GUIStyle, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("focused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return focused (GUIStyleState) property of GUIStyle")]
    public class GUIStylefocusedGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable focusedOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Both named outputs are registered here, and the name Error must match the string
            // passed to ActivateTrigger in In.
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
                // Returning here leaves focusedOut holding whatever it held before.
                return;
            }
            focusedOut.Value = data.focused;
            this.ActivateTrigger();
        }

    }
}
