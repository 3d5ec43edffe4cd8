/*
 * Block that reads which Component a NetworkView observes and stores it in observedOut. When no
 * NetworkView is available, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return observed (Component) property of NetworkView")]
    [VisualLogicBlockAttribute("observed", "UnityEngine/NetworkView", ParentName = "NetworkView Get")]
    public class NetworkViewobservedGet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable observedOut;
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
                // A NetworkView with nothing observed is not an error here. The property's value,
                // possibly null, is still stored and the success trigger still fires, so
                // downstream blocks must handle an empty observedOut.
                Component observed = networkView.observed;
                observedOut.Value = observed;
                ActivateTrigger();
                return;
            }
        }
    }
}
