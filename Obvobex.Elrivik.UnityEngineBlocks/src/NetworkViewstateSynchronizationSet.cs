/*
 * Block that assigns the NetworkStateSynchronization value from stateSynchronizationIn to a
 * NetworkView. It then forwards that same view through NetworkViewOut and fires its success
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets stateSynchronization (NetworkStateSynchronization) property of NetworkView")]
    [VisualLogicBlockAttribute("stateSynchronization", "UnityEngine/NetworkView", ParentName = "NetworkView Set")]
    public class NetworkViewstateSynchronizationSet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable stateSynchronizationIn;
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
                // The cast unboxes the input, and only NetworkViewIn is checked, so an empty
                // stateSynchronizationIn throws here. On success, the view's synchronization mode
                // is replaced before the view is forwarded.
                networkView.stateSynchronization = (NetworkStateSynchronization)stateSynchronizationIn.Value;
                // Forwarding the instance lets a chain of Set blocks configure one view in
                // sequence.
                NetworkViewOut.Value = networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
