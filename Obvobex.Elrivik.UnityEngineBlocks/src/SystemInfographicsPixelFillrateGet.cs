/*
 * Makes SystemInfo.graphicsPixelFillrate readable as an integer block output. A callback fills in
 * the value whenever the variable is read, with no trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsPixelFillrate", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsPixelFillrate (Int32) property of SystemInfo")]
    public class SystemInfographicsPixelFillrateGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsPixelFillrateOut_onGetValue")]
        public Variable graphicsPixelFillrate;

        /// <summary>
        /// Bound by name through the attribute string, so both must be renamed together. Nothing
        /// here caches the fill rate.
        /// </summary>
        public void graphicsPixelFillrateOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsPixelFillrate;
        }
    }
}
