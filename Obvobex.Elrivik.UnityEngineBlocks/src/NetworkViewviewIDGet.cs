/*
 * Block that reads the NetworkViewID of a NetworkView into viewidOut and fires its success
 * trigger. When the input is null, destroyed or not a NetworkView, it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return viewID (NetworkViewID) property of NetworkView")]
    [VisualLogicBlockAttribute("viewID", "UnityEngine/NetworkView", ParentName = "NetworkView Get")]
    public class NetworkViewviewIDGet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable viewidOut;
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
                // NetworkViewID is a struct, so the output keeps a copy of the ID as read now.
                // Assigning a new ID to the view afterwards leaves viewidOut unchanged.
                NetworkViewID viewID = networkView.viewID;
                viewidOut.Value = viewID;
                ActivateTrigger();
                return;
            }
        }
    }
}
