/*
 * Publishes the normal GUIStyleState of the GUIStyle on GUIStyleIn through normalOut when In
 * fires. A null or non-GUIStyle input sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return normal (GUIStyleState) property of GUIStyle")]
    public class GUIStylenormalGet : LogicBlock
    {
        public Variable GUIStyleIn;

        public Variable normalOut;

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
            // Using as instead of a direct cast sends a wrong input type into the error branch
            // rather than raising an exception.
            var data = GUIStyleIn.Value as UnityEngine.GUIStyle;
            if (data == null)
            {
                errorMessage.Value = "GUIStyle is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            normalOut.Value = data.normal;
            this.ActivateTrigger();
        }

    }
}
