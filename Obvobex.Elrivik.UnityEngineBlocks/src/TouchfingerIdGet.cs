/*
 * Reads the integer fingerId from a Touch. In unboxes TouchIn, writes the id to fingeridOut, then
 * fires the parameterless trigger and the custom triggers that GetUseCustomTriggers enables.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return fingerId (Int32) property of Touch")]
    [VisualLogicBlock("fingerId", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchfingerIdGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable fingeridOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        } 

        [EntryTrigger]
        public void In( )
        {
            var touch = (UnityEngine.Touch)TouchIn.Value;
            fingeridOut.Value = touch.fingerId;
            // The output is written before both triggers, so blocks on either path see this
            // touch's fingerId.
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
