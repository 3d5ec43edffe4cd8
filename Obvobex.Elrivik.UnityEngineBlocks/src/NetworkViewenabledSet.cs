/*
 * Obsolete block that writes a bool from enabledIn onto a NetworkView's enabled flag. It then
 * hands the same NetworkView on through NetworkViewOut so further blocks can chain on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("enabled", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Set")]
    [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of NetworkView")]
    [Obsolete()]
    public class NetworkViewenabledSet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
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
                // The null check covers only the NetworkView. enabledIn is cast with an unboxing
                // conversion, so an empty or non-bool input throws at this cast instead of taking
                // the Error path.
                networkView.enabled = (bool)enabledIn.Value;
                // Passes on the same instance, not a copy, so later blocks modify this very view.
                NetworkViewOut.Value = networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
