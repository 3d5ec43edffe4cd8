/*
 * Reads the name string of the GUIStyle on GUIStyleIn into nameOut, which is declared as a string
 * output, when In fires. A null or wrongly typed input fires Error with a message instead.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
    [VisualLogicBlockDescription("Return name (String) property of GUIStyle")]
    public class GUIStylenameGet : LogicBlock
    {
        public Variable GUIStyleIn;

        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;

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
                // The message is written before Error fires, so a block wired to that trigger can
                // read it.
                errorMessage.Value = "GUIStyle is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            nameOut.Value = data.name;
            this.ActivateTrigger();
        }

    }
}
