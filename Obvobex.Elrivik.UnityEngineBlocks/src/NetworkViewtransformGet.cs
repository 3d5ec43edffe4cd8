/*
 * Obsolete block that reads the Transform of the GameObject a NetworkView sits on into
 * transformOut and fires its success trigger. For a missing view, it writes a message to
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of NetworkView")]
    [VisualLogicBlockAttribute("transform", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    [Obsolete()]
    public class NetworkViewtransformGet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
        public Variable transformOut;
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
                // Every GameObject has a Transform, so once the null check passes this property
                // yields a component reference. The output holds that reference, so position
                // changes made later are visible through it.
                Transform transform = networkView.transform;
                transformOut.Value = transform;
                ActivateTrigger();
                return;
            }
        }
    }
}
