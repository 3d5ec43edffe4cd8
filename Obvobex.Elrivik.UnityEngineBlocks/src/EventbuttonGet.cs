/*
 * Reads the button number of the Event supplied through EventIn, stores it in buttonOut and fires
 * the unnamed trigger. If EventIn holds null or anything that is not an Event, it writes "Event is
 * NULL" to errorMessage and fires Error instead, and buttonOut is left untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	/// <summary>
	/// Return button (Int32) property of Event
	/// </summary>
	[VisualLogicBlock("button", "UnityEngine/Event", ParentName="Event Get")]
	[VisualLogicBlockDescription("Return button (Int32) property of Event")]
	public class EventbuttonGet : LogicBlock
	{
		public Variable EventIn;
		public Variable buttonOut;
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
			// Casting to object makes this a plain reference test, so no overloaded == operator
			// plays a part.
			if((object)_Event == null)
			{ 
				errorMessage.Value = "Event is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			buttonOut.Value = _Event.button; 
			ActivateTrigger();
		}
	}
}
