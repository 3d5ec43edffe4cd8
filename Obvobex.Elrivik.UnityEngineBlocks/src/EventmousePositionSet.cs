/*
 * Sets the mousePosition of the Event from EventIn to the Vector2 in mousePositionIn, passes that
 * Event on through EventOut and fires the unnamed trigger. With a null or non-Event input it
 * writes errorMessage, fires Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets mousePosition (Vector2) property of Event
	/// </summary>
	[VisualLogicBlock("mousePosition", "UnityEngine/Event", ParentName="Event Set")]
	[VisualLogicBlockDescription("Sets mousePosition (Vector2) property of Event")]
	public class EventmousePositionSet : LogicBlock
	{
		public Variable EventIn;
		public Variable mousePositionIn;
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
			// This is an unboxing cast, so the input must be a boxed Vector2. Null or another type
			// throws here, so no trigger fires and EventOut keeps its old value.
			_Event.mousePosition = (global::UnityEngine.Vector2) mousePositionIn.Value; 
			// EventOut receives the instance just changed, which lets later blocks apply further
			// setters to it.
			EventOut.Value = _Event; 
			ActivateTrigger();
		}
	}
}
