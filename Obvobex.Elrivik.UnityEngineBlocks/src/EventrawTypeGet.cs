/*
 * Reads rawType of the Event in EventIn into rawtypeOut and fires the unnamed trigger. A null or
 * non-Event input instead sets errorMessage to "Event is NULL" and fires Error, leaving rawtypeOut
 * unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return rawType (EventType) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return rawType (EventType) property of Event")]
	[VisualLogicBlock("rawType", "UnityEngine/Event", ParentName="Event Get")]
	public class EventrawTypeGet : LogicBlock
	{
		public Variable EventIn;
		public Variable rawtypeOut;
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
			// as maps both null and non-Event values to null, and the object cast below makes a
			// plain reference test, so both cases reach Error.
			Event _Event = EventIn.Value as Event; 
			if((object)_Event == null)
			{ 
				errorMessage.Value = "Event is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			rawtypeOut.Value = _Event.rawType; 
			ActivateTrigger();
		}
	}
}
