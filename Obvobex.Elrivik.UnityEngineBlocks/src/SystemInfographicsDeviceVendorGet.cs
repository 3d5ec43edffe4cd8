/*
 * Exposes SystemInfo.graphicsDeviceVendor through a block output variable. The text is delivered
 * by a getter callback instead of an entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsDeviceVendor", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsDeviceVendor (String) property of SystemInfo")]
    public class SystemInfographicsDeviceVendorGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceVendorOut_onGetValue")]
        public Variable graphicsDeviceVendor;

        /// <summary>
        /// The delegate string in the attribute must equal this method's name. The vendor string is
        /// queried from Unity each time.
        /// </summary>
        public void graphicsDeviceVendorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsDeviceVendor;
        }
    }
}
