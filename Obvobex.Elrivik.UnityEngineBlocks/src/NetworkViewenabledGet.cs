using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that reads the inherited Behaviour.enabled flag of a NetworkView. The parent name puts
    /// it under the inherited group.
    /// </summary>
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
                // This reads only the component's own flag. Whether the GameObject is active is
                // not checked.
                bool bool3 = networkview1.enabled;
                enabledOut.Value = bool3;
                ActivateTrigger();
                return;
            }
        }
    }
}
