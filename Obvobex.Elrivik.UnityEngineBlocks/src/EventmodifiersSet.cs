/*
 * Assigns the EventModifiers from modifiersIn to the modifiers of the UnityEngine.Event in
 * EventIn, then hands that Event to EventOut. A missing Event sends the block to Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("modifiers","UnityEngine/Event",ParentName="Event Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets modifiers (EventModifiers) property of Event")]
	public class EventmodifiersSet : LogicBlock
	{
		public Variable EventIn;
		public Variable modifiersIn;
		public Variable EventOut;
		[Parameter(VariableType.ExpectValue, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		#region OnInitializeDefaultData

public override void OnInitializeDefaultData()
{
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");

}
		#endregion // OnInitializeDefaultData

		[EntryTrigger]
		public void In()
		{
			var EventIn = this.EventIn.Value as UnityEngine.Event;
			if (EventIn == null)
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The whole flag set is replaced, not merged: passing only Shift clears any Control or
			// Alt flag the Event had.
			EventIn.modifiers = (UnityEngine.EventModifiers) modifiersIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
