/*
 * Exposes WebCamTexture.devices through the devices variable, which is filled by a value-getter
 * handler rather than an entry trigger. No triggers are registered.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("devices", "UnityEngine/WebCamTexture", ParentName = "WebCamTexture Get")]
    [VisualLogicBlockDescription("Return devices (WebCamDevice[]) property of WebCamTexture")]
    public class WebCamTexturedevicesGet : LogicBlock {
        [ParameterEvents(OnGetValueDelegate = "devicesOut_onGetValue")]
        public Variable devices;

        /// <summary>
        /// The attribute names this method by string, so the two names must match.
        /// WebCamTexture.devices is queried anew on each call.
        /// </summary>
        public void devicesOut_onGetValue(VariableEventArgs args) {
            args.variableValue = WebCamTexture.devices;
        }
    }
}
