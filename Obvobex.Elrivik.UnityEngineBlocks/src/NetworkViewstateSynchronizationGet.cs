/*
 * Block that reads how a NetworkView synchronizes state, a NetworkStateSynchronization enum value,
 * into statesynchronizationOut. A null, destroyed or wrong-typed input is reported through
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return stateSynchronization (NetworkStateSynchronization) property of NetworkView")]
    [VisualLogicBlockAttribute("stateSynchronization", "UnityEngine/NetworkView", ParentName = "NetworkView Get")]
    public class NetworkViewstateSynchronizationGet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable statesynchronizationOut;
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
                // Because it is an enum, the value is copied into the output. Changing the view's
                // setting later, for example through the matching Set block, does not alter what
                // this output already holds.
                NetworkStateSynchronization stateSynchronization = networkView.stateSynchronization;
                statesynchronizationOut.Value = stateSynchronization;
                ActivateTrigger();
                return;
            }
        }
    }
}
