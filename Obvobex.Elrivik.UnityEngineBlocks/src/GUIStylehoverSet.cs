/*
 * Stores the GUIStyleState on hoverIn as the hover state of the GUIStyle from GUIStyleIn, then
 * emits that style on GUIStyleOut. When GUIStyleIn holds no GUIStyle, errorMessage is set and
 * Error fires.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets hover (GUIStyleState) property of GUIStyle")]
    public class GUIStylehoverSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable hoverIn;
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
            // A null hoverIn passes this cast and is stored as null, and the edit applies to the
            // shared GUIStyle object, not a copy.
            data.hover = (UnityEngine.GUIStyleState) hoverIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
