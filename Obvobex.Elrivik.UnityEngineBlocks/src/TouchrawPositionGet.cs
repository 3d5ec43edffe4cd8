/*
 * Reads the Vector2 rawPosition from a Touch. In unboxes TouchIn, writes rawPosition to
 * rawpositionOut, then fires the parameterless trigger and the custom triggers enabled by
 * GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return rawPosition (Vector2) property of Touch")]
    [VisualLogicBlock("rawPosition", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchrawPositionGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable rawpositionOut;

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
            // rawpositionOut is set before either trigger, so anything wired to the standard or
            // the custom outputs reads this touch's value.
            rawpositionOut.Value = touch.rawPosition;
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
