/*
 * Reads the shift flag of a UnityEngine.Event held in EventIn into shiftOut and calls
 * ActivateTrigger with no name. Without an Event, it writes "Event is NULL" to errorMessage and
 * fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return shift (Boolean) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shift","UnityEngine/Event",ParentName="Event Get")]
	public class EventshiftGet : LogicBlock
	{
		public Variable EventIn;
		public Variable shiftOut;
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
			// The output is written before the trigger, so the next block sees this Event's flag.
			shiftOut.Value = EventIn.shift;
			ActivateTrigger();
		}
	}
}
