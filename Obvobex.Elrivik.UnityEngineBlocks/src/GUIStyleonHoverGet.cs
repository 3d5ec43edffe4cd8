/*
 * Emits the onHover GUIStyleState of the GUIStyle on GUIStyleIn through onhoverOut on each In
 * trigger. A null or non-GUIStyle input fires Error after setting errorMessage.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("onHover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return onHover (GUIStyleState) property of GUIStyle")]
    public class GUIStyleonHoverGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable onhoverOut;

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
                // On this path onhoverOut is not written, so it keeps its previous value.
                errorMessage.Value = "GUIStyle is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            onhoverOut.Value = data.onHover;
            this.ActivateTrigger();
        }

    }
}
