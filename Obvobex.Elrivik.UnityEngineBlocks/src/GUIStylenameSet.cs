/*
 * Sets the name of the GUIStyle on GUIStyleIn from the string on nameIn and passes the same style
 * on through GUIStyleOut. If GUIStyleIn holds no GUIStyle, nothing changes and Error fires.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription("Sets name (String) property of GUIStyle")]
    public class GUIStylenameSet : LogicBlock
    {
        public Variable GUIStyleIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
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
            // A null nameIn is cast through as null, while anything that is not a string makes the
            // cast throw before the name changes.
            data.name = (System.String) nameIn.Value;
            GUIStyleOut.Value = data;
            this.ActivateTrigger();
        }

    }
}
