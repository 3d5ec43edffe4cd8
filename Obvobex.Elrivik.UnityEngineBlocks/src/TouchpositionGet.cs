/*
 * Reads the Vector2 position from a Touch. In unboxes TouchIn, stores the position in positionOut,
 * then fires the parameterless trigger and the custom triggers that GetUseCustomTriggers turns on.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return position (Vector2) property of Touch")]
    [VisualLogicBlock("position", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchpositionGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable positionOut;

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
            // The unboxing cast throws on a null or non-Touch TouchIn, and there is no Error
            // trigger to report it.
            var touch = (UnityEngine.Touch)TouchIn.Value;
            positionOut.Value = touch.position;
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
