/*
 * Returns the onActive GUIStyleState of the incoming GUIStyle on onactiveOut when In fires. When
 * GUIStyleIn is null or another type, it falls back to the Error trigger and a message.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onActive", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return onActive (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonActiveGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable onactiveOut;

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
            onactiveOut.Value = data.onActive;
            // Only one of the two triggers fires per call, since the error branch returns first.
            this.ActivateTrigger();
        }

    }
}
