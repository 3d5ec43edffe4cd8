/*
 * Reads the integer tapCount from a Touch. In unboxes TouchIn, stores the count in tapcountOut,
 * then fires the parameterless trigger and the custom triggers enabled through
 * GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return tapCount (Int32) property of Touch")]
    [VisualLogicBlock("tapCount", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchtapCountGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable tapcountOut;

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
            // A null or non-Touch value in TouchIn throws here, so neither tapcountOut nor any
            // trigger is touched.
            var touch = (UnityEngine.Touch)TouchIn.Value;
            tapcountOut.Value = touch.tapCount;
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
