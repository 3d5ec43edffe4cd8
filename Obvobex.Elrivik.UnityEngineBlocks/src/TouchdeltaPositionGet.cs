/*
 * Reads deltaPosition from a Touch. In unboxes the Touch held by TouchIn and writes its Vector2
 * deltaPosition to deltapositionOut. It then fires the parameterless trigger and the custom
 * triggers enabled by GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return deltaPosition (Vector2) property of Touch")]
    [VisualLogicBlock("deltaPosition", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchdeltaPositionGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable deltapositionOut;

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
            // Touch is a struct, so a null TouchIn throws NullReferenceException here, and this
            // block registers no Error trigger.
            var touch = (UnityEngine.Touch)TouchIn.Value;
            deltapositionOut.Value = touch.deltaPosition;
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
