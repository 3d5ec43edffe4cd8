/*
 * Reads type of the Event in EventIn into typeOut and fires the unnamed trigger. When EventIn
 * holds null or a non-Event, errorMessage becomes "Event is NULL" and Error fires, leaving typeOut
 * unchanged.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return type (EventType) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return type (EventType) property of Event")]
	[VisualLogicBlock("type", "UnityEngine/Event", ParentName="Event Get")]
	public class EventtypeGet : LogicBlock
	{
		public Variable EventIn;
		public Variable typeOut;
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
			// The object cast makes this a reference test that no overloaded == operator can
			// affect.
			if((object)_Event == null)
			{ 
				errorMessage.Value = "Event is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			typeOut.Value = _Event.type; 
			ActivateTrigger();
		}
	}
}
