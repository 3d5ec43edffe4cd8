using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that sets NetworkView.observed and then passes the same NetworkView on, so more Set
    /// blocks can be chained after it.
    /// </summary>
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
                // The explicit cast throws InvalidCastException if the input is not a Component. A
                // null input casts without error and clears the observed reference.
                networkview1.observed = (Component)observedIn.Value;
                NetworkViewOut.Value = networkview1;
                ActivateTrigger();
                return;
            }
        }
    }
}
