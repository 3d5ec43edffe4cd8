/*
 * Reads the onNormal GUIStyleState from the GUIStyle on GUIStyleIn into onnormalOut whenever In
 * fires. When the input is null or not a GUIStyle, it reports through errorMessage and the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onNormal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return onNormal (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonNormalGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable onnormalOut;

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
            // Writing the output before triggering means it is set by the time execution moves on.
            onnormalOut.Value = data.onNormal;
            this.ActivateTrigger();
        }

    }
}
