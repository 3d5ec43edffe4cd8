/*
 * Supplies SystemInfo.graphicsDeviceVendorID as an integer block output. The value comes from a
 * callback invoked when the variable is read, since the block defines no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsDeviceVendorID", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsDeviceVendorID (Int32) property of SystemInfo")]
    public class SystemInfographicsDeviceVendorIDGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceVendorIDOut_onGetValue")]
        public Variable graphicsDeviceVendorID;

        /// <summary>
        /// The method is referenced by name from the attribute, so renaming requires updating both.
        /// The value is read fresh per call.
        /// </summary>
        public void graphicsDeviceVendorIDOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsDeviceVendorID;
        }
    }
}
