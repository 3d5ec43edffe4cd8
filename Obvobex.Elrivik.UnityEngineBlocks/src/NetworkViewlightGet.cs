using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block that reads the inherited light shortcut property of a NetworkView.
    /// </summary>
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
                Light light3 = networkview1.light;
                // When there is no Light on the object, the output is null but the block still
                // leaves through Exit.
                lightOut.Value = light3;
                ActivateTrigger();
                return;
            }
        }
    }
}
