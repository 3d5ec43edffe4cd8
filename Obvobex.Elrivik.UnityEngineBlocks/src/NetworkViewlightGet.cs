/*
 * Obsolete block, listed under the inherited NetworkView getters, that reads the light property of
 * a NetworkView into lightOut and fires its success trigger. A missing NetworkView is reported
 * through errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of NetworkView")]
    [VisualLogicBlockAttribute("light", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
    [Obsolete()]
    public class NetworkViewlightGet : LogicBlock
    {
        public Variable NetworkViewIn;
        [Parameter(VariableType.Output, typeof(Light), Name = "light")]
        public Variable lightOut;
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
            // The as cast turns a wrong-typed input into null, and Unity's overloaded comparison
            // treats a destroyed object as null too. Both therefore join the empty case on the
            // Error path.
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
                Light light = networkView.light;
                lightOut.Value = light;
                ActivateTrigger();
                return;
            }
        }
    }
}
