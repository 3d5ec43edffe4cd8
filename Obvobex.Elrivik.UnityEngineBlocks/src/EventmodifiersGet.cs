/*
 * Reads the modifiers of a UnityEngine.Event in EventIn, an EventModifiers value, into
 * modifiersOut. If EventIn holds no Event, a fixed errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("modifiers","UnityEngine/Event",ParentName="Event Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return modifiers (EventModifiers) property of Event")]
	public class EventmodifiersGet : LogicBlock
	{
		public Variable EventIn;
		public Variable modifiersOut;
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
			// EventModifiers is a flags enum, so one value can hold several keys at once, such as
			// Shift together with Control.
			modifiersOut.Value = EventIn.modifiers;
			ActivateTrigger();
		}
	}
}
