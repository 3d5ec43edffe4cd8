/*
 * Reads isFrontFacing from the WebCamDevice in WebCamDeviceIn into isfrontfacingOut, then fires
 * the argument-less trigger and after it the custom triggers. No Error trigger is registered, so a
 * bad input is not reported through a trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescription("Return isFrontFacing (Boolean) property of WebCamDevice"), VisualLogicBlock("isFrontFacing", "UnityEngine/WebCamDevice", ParentName="WebCamDevice Get")]
    public class WebCamDeviceisFrontFacingGet : LogicBlock
    {
        public Variable WebCamDeviceIn;

        public Variable isfrontfacingOut;


        public override void OnInitializeDefaultData()
        {

            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {


            // WebCamDevice is a struct, so this cast unboxes a copy. A null or wrongly typed value
            // throws here before any output or trigger is set.
            UnityEngine.WebCamDevice tempWebCamDevice = (UnityEngine.WebCamDevice)WebCamDeviceIn.Value;
            isfrontfacingOut.Value = tempWebCamDevice.isFrontFacing;


            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
