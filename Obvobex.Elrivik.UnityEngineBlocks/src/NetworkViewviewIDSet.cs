/*
 * Block that assigns the NetworkViewID in viewIDIn to a NetworkView. It then forwards the same
 * view through NetworkViewOut before firing its success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("viewID", "UnityEngine/NetworkView", ParentName = "NetworkView Set")]
    [VisualLogicBlockDescriptionAttribute("Sets viewID (NetworkViewID) property of NetworkView")]
    public class NetworkViewviewIDSet : LogicBlock
    {
        /// <summary>
        /// Input variable holding the NetworkViewID to assign; it is read only on the success path.
        /// </summary>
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
                // Only NetworkViewIn is checked, so unboxing the struct throws if viewIDIn is
                // empty or holds another type. The Error trigger covers just a missing, destroyed
                // or wrong-typed NetworkView.
                networkView.viewID = (NetworkViewID)viewIDIn.Value;
                NetworkViewOut.Value = networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
