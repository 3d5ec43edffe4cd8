/*
 * Exposes Unity's microphone device names as an output filled by a handler when the value is read,
 * with no trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
	/// Get devices (String[]) of Microphone
	/// </summary>
    [VisualLogicBlock("devices", "UnityEngine/Microphone", ParentName = "Microphone Get")]
	[VisualLogicBlockDescription("Return devices (String[]) property of Microphone")]
    public class MicrophonedevicesGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "devicesOut_onGetValue")]
        public Variable devices;

        /// <summary>
        /// The attribute above names this handler as a string, so both must be renamed together.
        /// </summary>
        public void devicesOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = UnityEngine.Microphone.devices;
        }
    }
}
