/*
 * Puts the GUIStyleState from onActiveIn into the onActive slot of the GUIStyle on GUIStyleIn and
 * emits the same style on GUIStyleOut. A missing style leaves everything unchanged and fires Error
 * with a message.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onActive", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets onActive (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonActiveSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable onActiveIn;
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
            // This changes the incoming GUIStyle itself, and a null onActiveIn is stored as null.
            data.onActive = (UnityEngine.GUIStyleState) onActiveIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
