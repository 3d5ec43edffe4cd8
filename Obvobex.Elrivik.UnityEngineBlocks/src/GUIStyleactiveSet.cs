/*
 * Assigns the GUIStyleState on activeIn to the active slot of the GUIStyle on GUIStyleIn, then
 * passes that same style out on GUIStyleOut and fires the parameterless trigger. Without a
 * GUIStyle it reports Error.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("active", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets active (GUIStyleState) property of GUIStyle")]
    public class GUIStyleactiveSet : LogicBlock
    {
        public Variable GUIStyleIn;
        public Variable activeIn;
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
            // GUIStyle is a class, so this edits the object held by GUIStyleIn, and GUIStyleOut
            // receives that same reference, not a copy.
            data.active = (UnityEngine.GUIStyleState) activeIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
