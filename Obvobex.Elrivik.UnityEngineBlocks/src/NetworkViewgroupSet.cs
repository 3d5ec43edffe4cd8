/*
 * Block that assigns the integer from groupIn to a NetworkView's group. It then forwards that same
 * NetworkView through NetworkViewOut before firing its success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets group (Int32) property of NetworkView")]
    [VisualLogicBlockAttribute("group", "UnityEngine/NetworkView", ParentName = "NetworkView Set")]
    public class NetworkViewgroupSet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable groupIn;
        public Variable NetworkViewOut;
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
                // Example: groupIn holding 3 sets the view's group to 3. Only the NetworkView is
                // checked beforehand, so the int unboxing cast throws if groupIn is empty or holds
                // another type, such as a long or float.
                networkView.group = (int)groupIn.Value;
                NetworkViewOut.Value = networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
