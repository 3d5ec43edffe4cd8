/*
 * Block that reads the isMine flag of a NetworkView into ismineOut. A null, destroyed or
 * wrong-typed input instead yields the message in errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("isMine", "UnityEngine/NetworkView", ParentName = "NetworkView Get")]
    [VisualLogicBlockDescriptionAttribute("Return isMine (Boolean) property of NetworkView")]
    public class NetworkViewisMineGet : LogicBlock
    {
        public Variable NetworkViewIn;
        public Variable ismineOut;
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
                // The flag is read once per trigger, and ismineOut keeps this value until In runs
                // again. Blocks that rely on it later therefore see the flag as it stood at this
                // call.
                bool isMine = networkView.isMine;
                ismineOut.Value = isMine;
                ActivateTrigger();
                return;
            }
        }
    }
}
