/*
 * Overwrites the type of the Event from EventIn with the EventType in typeIn, passes that Event on
 * through EventOut and fires the unnamed trigger. A null or non-Event input sets errorMessage and
 * fires Error without touching anything.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets type (EventType) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets type (EventType) property of Event")]
	[VisualLogicBlock("type", "UnityEngine/Event", ParentName="Event Set")]
	public class EventtypeSet : LogicBlock
	{
		public Variable EventIn;
		public Variable typeIn;
		public Variable EventOut;
		[Parameter(VariableType.WriteOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
		
		public override void OnInitializeDefaultData()
		{ 
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Event _Event = EventIn.Value as Event; 
			if((object)_Event == null)
			{ 
				errorMessage.Value = "Event is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			// This unboxes to EventType, so a null typeIn throws here, after the null check has
			// passed, and neither trigger fires.
			_Event.type = (global::UnityEngine.EventType) typeIn.Value; 
			EventOut.Value = _Event; 
			// The trigger fires only after both the property write and the EventOut assignment are
			// done.
			ActivateTrigger();
		}
	}
}
