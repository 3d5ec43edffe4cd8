/*
 * Makes SystemInfo.supportsLocationService readable as a Boolean block output. The value comes
 * from a getter callback, as the block defines no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("supportsLocationService", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return supportsLocationService (Boolean) property of SystemInfo")]
    public class SystemInfosupportsLocationServiceGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "supportsLocationServiceOut_onGetValue")]
        public Variable supportsLocationService;

        /// <summary>
        /// The ParameterEvents string names this method, so the two must be renamed together. The
        /// property is queried on every call.
        /// </summary>
        public void supportsLocationServiceOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.supportsLocationService;
        }
    }
}
