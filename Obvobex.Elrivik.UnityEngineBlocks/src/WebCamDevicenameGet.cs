/*
 * Copies the name of the WebCamDevice in WebCamDeviceIn into nameOut, then fires the argument-less
 * trigger followed by the custom triggers. The block has no error path of its own.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return name (String) property of WebCamDevice"), VisualLogicBlock("name", "UnityEngine/WebCamDevice", ParentName="WebCamDevice Get")]
    public class WebCamDevicenameGet : LogicBlock
    {
        public Variable WebCamDeviceIn;

        [Parameter(VariableType.Out, typeof(System.String), Name = "name")]
        public Variable nameOut;


        public override void OnInitializeDefaultData()
        {

            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {


            // The WebCamDevice struct is unboxed by this cast, so an empty or wrongly typed value
            // throws here, before nameOut is written or any trigger fires.
            UnityEngine.WebCamDevice tempWebCamDevice = (UnityEngine.WebCamDevice)WebCamDeviceIn.Value;
            nameOut.Value = tempWebCamDevice.name;


            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
