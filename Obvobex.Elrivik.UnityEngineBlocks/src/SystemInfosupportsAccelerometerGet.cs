/*
 * Exposes SystemInfo.supportsAccelerometer as a Boolean output of a block with no entry trigger.
 * The value comes from a getter callback.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsAccelerometer", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsAccelerometer (Boolean) property of SystemInfo")]
    public class SystemInfosupportsAccelerometerGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsAccelerometerOut_onGetValue")]
        public Variable supportsAccelerometer;

        /// <summary>
        /// The attribute's delegate string must equal this method's name. Nothing is stored, so
        /// every read asks Unity again.
        /// </summary>
        public void supportsAccelerometerOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsAccelerometer;
        }
    }
}
