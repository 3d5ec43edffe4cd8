/*
 * Reads the delta Vector2 of the Event in EventIn into deltaOut and fires the unnamed trigger. A
 * null or non-Event input instead sets errorMessage to "Event is NULL" and fires Error, so
 * deltaOut keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return delta (Vector2) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return delta (Vector2) property of Event")]
	[VisualLogicBlock("delta", "UnityEngine/Event", ParentName="Event Get")]
	public class EventdeltaGet : LogicBlock
	{
		public Variable EventIn;
		public Variable deltaOut;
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
			// as yields null both for a null input and for a value of another type, so either case
			// takes the Error branch below.
			Event _Event = EventIn.Value as Event; 
			if((object)_Event == null)
			{ 
				errorMessage.Value = "Event is NULL"; 
				ActivateTrigger("Error");
				return;
			} 
			deltaOut.Value = _Event.delta; 
			ActivateTrigger();
		}
	}
}
