/*
 * Visual logic block that reads the animation component reachable from a NetworkView and publishes
 * it on animationOut. It is marked Obsolete, so any code that references the class draws a
 * compiler warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of NetworkView")]
    [VisualLogicBlockAttribute("animation", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    [Obsolete()]
    public class NetworkViewanimationGet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;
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
            // The as cast gives null both when the input is empty and when it holds another type.
            // Unity's overloaded null comparison also treats a destroyed NetworkView as null, so
            // all three cases take the Error trigger.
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
                Animation animation = networkView.animation;
                animationOut.Value = animation;
                ActivateTrigger();
                return;
            }
        }
    }
}
