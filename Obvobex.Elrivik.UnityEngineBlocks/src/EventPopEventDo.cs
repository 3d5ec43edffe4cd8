/*
 * Calls the static Event.PopEvent with the Event from outEventIn, stores the bool it returns and
 * branches on it: true fires the unnamed trigger, false fires FALSE. The same Event reference is
 * passed on through outEventOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "PopEvent", 
        "UnityEngine/Event", 
        ParentName="Event Do"
    )]
    [VisualLogicBlockDescription(@"Event.PopEvent()

Input parameters:
 - outEvent (Event)

Output parameters:
 - outEvent (Event)
 - result (Boolean)
")]
    public class EventPopEventDo : LogicBlock
    {
        
        public Variable outEventIn;
        
        public Variable outEventOut;
        [Parameter(VariableType.OUT, typeof(bool), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            
            // Only TRUE and FALSE are registered. The true branch uses the parameterless call
            // rather than naming TRUE.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            result.Value = UnityEngine.Event.PopEvent(((UnityEngine.Event)outEventIn.Value));
        
            
            outEventOut.Value = outEventIn.Value;
            // The branch reads the stored result back and unboxes it, so it follows exactly the
            // value PopEvent returned.
            if((System.Boolean)result.Value == true)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
