/*
 * Makes the device vibrate through Handheld.Vibrate when In fires, then fires Exit and the custom
 * triggers. The block carries no data.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Handheld.Vibrate()

")]
    [VisualLogicBlock("Vibrate", "UnityEngine/Handheld", ParentName = "Handheld Do")]
    public class HandheldVibrateDo : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // Exit fires only after this call returns.
            Handheld.Vibrate();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}
