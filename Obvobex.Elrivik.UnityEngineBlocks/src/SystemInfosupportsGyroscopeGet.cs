/*
 * Offers SystemInfo.supportsGyroscope as a Boolean block output. A getter callback serves the
 * value instead of a trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsGyroscope", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsGyroscope (Boolean) property of SystemInfo")]
    public class SystemInfosupportsGyroscopeGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsGyroscopeOut_onGetValue")]
        public Variable supportsGyroscope;

        /// <summary>
        /// The attribute refers to this method by name, so renaming one means renaming the other.
        /// Each call reads the property anew.
        /// </summary>
        public void supportsGyroscopeOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsGyroscope;
        }
    }
}
