/*
 * Obsolete block that copies the enabled flag of a NetworkView into enabledOut and then fires its
 * success trigger. A missing or wrong-typed input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("enabled", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of NetworkView")]
    [Obsolete()]
    public class NetworkViewenabledGet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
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
                bool enabled = networkView.enabled;
                // The flag is stored as a snapshot, so later changes to the component's enabled
                // flag do not update enabledOut until the block runs again.
                enabledOut.Value = enabled;
                ActivateTrigger();
                return;
            }
        }
    }
}
