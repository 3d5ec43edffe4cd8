/*
 * Reads mousePosition of the Event in EventIn into mousepositionOut and fires the unnamed trigger.
 * A null or non-Event input writes "Event is NULL" to errorMessage and fires Error, leaving
 * mousepositionOut as it was.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return mousePosition (Vector2) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return mousePosition (Vector2) property of Event")]
	[VisualLogicBlock("mousePosition", "UnityEngine/Event", ParentName="Event Get")]
	public class EventmousePositionGet : LogicBlock
	{
		public Variable EventIn;
		public Variable mousepositionOut;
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
			// The object cast keeps this a reference comparison, and as has already turned a
			// wrongly typed input into null.
			if((object)_Event == null)
			{ 
				errorMessage.Value = "Event is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			mousepositionOut.Value = _Event.mousePosition; 
			ActivateTrigger();
		}
	}
}
