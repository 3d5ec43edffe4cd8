/*
 * Exposes the command flag of a UnityEngine.Event from EventIn as a Boolean on commandOut. If
 * EventIn does not hold an Event, errorMessage gets a fixed text and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return command (Boolean) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("command","UnityEngine/Event",ParentName="Event Get")]
	public class EventcommandGet : LogicBlock
	{
		public Variable EventIn;
		public Variable commandOut;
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
			// `as` makes no distinction between an empty input and one of the wrong type; both
			// fail the null check.
			var EventIn = this.EventIn.Value as UnityEngine.Event;
			if (EventIn == null)
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			commandOut.Value = EventIn.command;
			ActivateTrigger();
		}
	}
}
