/*
 * Builds a new UnityEngine.Event from an existing one given in otherIn, then passes the source on
 * through otherOut. Any exception during the cast or the construction ends on Error with a fixed
 * message.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlock(
        "Instance", 
        "UnityEngine/Event", 
        ParentName="Event Create"
    )]
    [VisualLogicBlockDescription(@"Event Constructor

Input parameters:
 - other (Event)

Output parameters:
 - other (Event)
 - result (Instance of Event)
 - errorMessage (String)
")]
    public class EventConstructor1 : LogicBlock
    {
        
        public Variable otherIn;
        
        public Variable otherOut;
        
        public Variable result;
        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            try
            {
                // A value that is not an Event makes this cast throw InvalidCastException, which
                // the catch below turns into the Error trigger.
                result.Value = new UnityEngine.Event(((UnityEngine.Event)otherIn.Value));
                
                // Runs only after construction succeeds, so on Error otherOut keeps its earlier
                // value.
                otherOut.Value = otherIn.Value;
                ActivateTrigger();
            }
            catch
            { 
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
