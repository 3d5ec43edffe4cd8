/*
 * Outputs the hover GUIStyleState of the GUIStyle on GUIStyleIn through hoverOut each time In
 * fires. If the input is not a GUIStyle, it routes to the Error trigger with a message instead.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return hover (GUIStyleState) property of GUIStyle")]
    public class GUIStylehoverGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable hoverOut;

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
            // The output is assigned before the trigger fires, so it is already set when execution
            // moves on from this block.
            hoverOut.Value = data.hover;
            this.ActivateTrigger();
        }

    }
}
