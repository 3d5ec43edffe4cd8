/*
 * Provides SystemInfo.supportsVibration as a Boolean block output. The value comes from a callback
 * run when the variable is read, not from a trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsVibration", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsVibration (Boolean) property of SystemInfo")]
    public class SystemInfosupportsVibrationGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsVibrationOut_onGetValue")]
        public Variable supportsVibration;

        /// <summary>
        /// The attribute looks this method up by name as a string. The flag is read from Unity
        /// afresh on each call.
        /// </summary>
        public void supportsVibrationOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsVibration;
        }
    }
}
