/*
 * Reads the TouchPhase from a Touch. In unboxes TouchIn and writes its phase to phaseOut. It then
 * fires the parameterless trigger and the custom triggers made available by GetUseCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return phase (TouchPhase) property of Touch")]
    [VisualLogicBlock("phase", "UnityEngine/Touch", ParentName = "Touch Get" )]
    public class TouchphaseGet : LogicBlock
    {
        public Variable TouchIn;
        public Variable phaseOut;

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
            phaseOut.Value = touch.phase;
            // ActivateTrigger is called before ActivateCustomTriggers; swapping the two changes
            // the order in which the outputs are signalled.
            ActivateTrigger( );
            ActivateCustomTriggers( );
        } 
    }
}
