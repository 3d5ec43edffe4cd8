/*
 * Block that reads the integer group of a NetworkView into groupOut and fires its success trigger.
 * When the input is null, destroyed or not a NetworkView, it writes a message to errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("group", "UnityEngine/NetworkView", ParentName = "NetworkView Get")]
    [VisualLogicBlockDescriptionAttribute("Return group (Int32) property of NetworkView")]
    public class NetworkViewgroupGet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable groupOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            NetworkView networkView = NetworkViewIn.Value as NetworkView;
            bool isNotNull = networkView != null;
            if(!isNotNull)
            {
                errorMessage.Value = ("NetworkView is NULL");
                ActivateTrigger("Error");
                return;
            }
            else if(isNotNull)
            {
                // Example: a view in group 2 leaves groupOut holding 2. The value is copied, so
                // later group changes do not reach the output.
                int group = networkView.group;
                groupOut.Value = group;
                ActivateTrigger();
                return;
            }
        }
    }
}
