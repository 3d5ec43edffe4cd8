/*
 * Block that sets the Component a NetworkView observes from observedIn. It then passes the
 * NetworkView on through NetworkViewOut, so further blocks can act on the same view.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets observed (Component) property of NetworkView")]
    [VisualLogicBlockAttribute("observed", "UnityEngine/NetworkView", ParentName = "NetworkView Set")]
    public class NetworkViewobservedSet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable observedIn;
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
                // This is a reference cast, and only the NetworkView is validated first. An empty
                // observedIn passes null through to observed, while a value that is not a
                // Component throws InvalidCastException.
                networkView.observed = (Component)observedIn.Value;
                NetworkViewOut.Value = networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
