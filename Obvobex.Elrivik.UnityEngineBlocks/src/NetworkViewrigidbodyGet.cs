/*
 * Obsolete block that reads the rigidbody property of a NetworkView into rigidbodyOut. It fires
 * its success trigger on success, and fires Error with a message when no usable NetworkView
 * arrives.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of NetworkView")]
    [Obsolete()]
    public class NetworkViewrigidbodyGet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;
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
                // This line runs only after the null check, so networkView is never null here.
                // Rigidbody is a class, so the output holds the reference, and later changes to
                // that body are visible through it.
                Rigidbody rigidbody = networkView.rigidbody;
                rigidbodyOut.Value = rigidbody;
                ActivateTrigger();
                return;
            }
        }
    }
}
