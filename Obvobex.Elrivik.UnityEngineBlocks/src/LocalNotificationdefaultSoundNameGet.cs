/*
 * Publishes LocalNotification.defaultSoundName through one output that is filled on demand. No
 * entry or output triggers are registered.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("defaultSoundName", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
    [VisualLogicBlockDescription("Return defaultSoundName (String) property of LocalNotification")]
    public class LocalNotificationdefaultSoundNameGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "defaultSoundNameOut_onGetValue")]
        public Variable defaultSoundName;

        /// <summary>
        /// The ParameterEvents attribute above binds to this method by its string name, so renaming
        /// the method means changing that string too.
        /// </summary>
        public void defaultSoundNameOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.LocalNotification.defaultSoundName;
        }
    }
}
