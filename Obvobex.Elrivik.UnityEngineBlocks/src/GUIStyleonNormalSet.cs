/*
 * Sets the onNormal GUIStyleState of the GUIStyle on GUIStyleIn from onNormalIn and passes the
 * style along on GUIStyleOut. If no GUIStyle is supplied, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onNormal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets onNormal (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonNormalSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable onNormalIn;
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
            // Because GUIStyle is a reference type, the change is visible through GUIStyleIn as
            // well as GUIStyleOut.
            data.onNormal = (UnityEngine.GUIStyleState) onNormalIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
