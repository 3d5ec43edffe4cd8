/*
 * Block that reads the owner of a NetworkView, a NetworkPlayer value, into ownerOut and fires its
 * success trigger. For a null, destroyed or wrong-typed input, it sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return owner (NetworkPlayer) property of NetworkView")]
    [VisualLogicBlockAttribute("owner", "UnityEngine/NetworkView", ParentName = "NetworkView Get")]
    public class NetworkViewownerGet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable ownerOut;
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
                // NetworkPlayer is a struct, so ownerOut receives a copy describing the owner at
                // this call rather than a reference that tracks later changes.
                NetworkPlayer owner = networkView.owner;
                ownerOut.Value = owner;
                ActivateTrigger();
                return;
            }
        }
    }
}
