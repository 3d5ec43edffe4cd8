/*
 * Writes the Vector2 from deltaIn into the delta of the Event taken from EventIn, then hands that
 * same Event to EventOut and fires the unnamed trigger. A null or non-Event input sets
 * errorMessage and fires Error before anything is changed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets delta (Vector2) property of Event
	/// </summary>
	[VisualLogicBlock("delta", "UnityEngine/Event", ParentName="Event Set")]
	[VisualLogicBlockDescription("Sets delta (Vector2) property of Event")]
	public class EventdeltaSet : LogicBlock
	{
		public Variable EventIn;
		public Variable deltaIn;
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
			// This is an unboxing cast, so deltaIn must hold a boxed Vector2. A null or
			// differently typed value throws here, after the null check has passed, and neither
			// trigger fires.
			_Event.delta = (global::UnityEngine.Vector2) deltaIn.Value; 
			// _Event is the object just modified, so downstream blocks see the new delta.
			EventOut.Value = _Event; 
			ActivateTrigger();
		}
	}
}
