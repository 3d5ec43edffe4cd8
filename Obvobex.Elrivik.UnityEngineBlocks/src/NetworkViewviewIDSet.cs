using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that assigns NetworkView.viewID and passes the view on.
    /// </summary>
    [VisualLogicBlockAttribute("viewID", "UnityEngine/NetworkView", ParentName = "NetworkView Set")]
    [VisualLogicBlockDescriptionAttribute("Sets viewID (NetworkViewID) property of NetworkView")]
    public class NetworkViewviewIDSet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable viewIDIn;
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
                // The unboxing cast throws on null or on any value that is not a boxed
                // NetworkViewID.
                networkview1.viewID = (NetworkViewID)viewIDIn.Value;
                NetworkViewOut.Value = networkview1;
                ActivateTrigger();
                return;
            }
        }
    }
}
