/*
 * Turns SystemInfo.graphicsDeviceID into an integer block output. A value callback serves it
 * whenever the variable is read, with no trigger involved.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("graphicsDeviceID", "UnityEngine/SystemInfo", ParentName = "SystemInfo Get")]
    [VisualLogicBlockDescriptionAttribute("Return graphicsDeviceID (Int32) property of SystemInfo")]
    public class SystemInfographicsDeviceIDGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "graphicsDeviceIDOut_onGetValue")]
        public Variable graphicsDeviceID;

        /// <summary>
        /// The method is found through the string in the attribute above, so keep the names in
        /// step. No value is cached here.
        /// </summary>
        public void graphicsDeviceIDOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = SystemInfo.graphicsDeviceID;
        }
    }
}
