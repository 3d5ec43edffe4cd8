using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that writes NetworkView.stateSynchronization and passes the view on.
    /// </summary>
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
            NetworkView networkview1 = NetworkViewIn.Value as NetworkView;
            bool bool2 = networkview1 != null;
            if(!bool2)
            {
                errorMessage.Value = ("NetworkView is NULL");
                ActivateTrigger("Error");
                return;
            }
            else if(bool2)
            {
                // The unboxing cast needs a boxed NetworkStateSynchronization. A boxed int, or
                // null, throws, and in that case neither trigger fires.
                networkview1.stateSynchronization = (NetworkStateSynchronization)stateSynchronizationIn.Value;
                NetworkViewOut.Value = networkview1;
                ActivateTrigger();
                return;
            }
        }
    }
}
