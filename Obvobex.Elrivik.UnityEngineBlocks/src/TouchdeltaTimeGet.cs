/*
 * Reads the float deltaTime from a Touch. In unboxes TouchIn and writes the value to deltatimeOut.
 * It then fires the parameterless trigger followed by the custom triggers switched on by
 * GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return deltaTime (Single) property of Touch")]
    [VisualLogicBlock("deltaTime", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchdeltaTimeGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable deltatimeOut;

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
            // Unboxing needs a boxed Touch: null throws NullReferenceException and any other type
            // throws InvalidCastException, and there is no Error path.
            var touch = (UnityEngine.Touch)TouchIn.Value;
            deltatimeOut.Value = touch.deltaTime;
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
