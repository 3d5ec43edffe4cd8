/*
 * On entry, stores the value of current into the static Event.current, then fires the unnamed
 * trigger and after it the custom triggers. GetUseCustomTriggers returns true to match that
 * ActivateCustomTriggers call, and no Error output is registered.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Sets current (Event) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Sets current (Event) property of Event")]
	[VisualLogicBlock("current", "UnityEngine/Event", ParentName="Event Set")]
	public class EventcurrentSet : LogicBlock
	{

		public Variable current;
		
		public override void OnInitializeDefaultData()
		{ 
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{ 
			// This is a reference cast: null passes through and clears Event.current, while a
			// non-Event value throws before either trigger call.
			Event.current = (global::UnityEngine.Event) current.Value;  
			ActivateTrigger();  
			ActivateCustomTriggers();  
		} 

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}
