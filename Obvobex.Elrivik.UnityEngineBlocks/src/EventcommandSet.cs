/*
 * Sets the command flag of the UnityEngine.Event in EventIn from the Boolean in commandIn,
 * forwards that Event on EventOut, then calls ActivateTrigger with no name. With no Event, Error
 * fires with a fixed message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("command","UnityEngine/Event",ParentName="Event Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets command (Boolean) property of Event")]
	public class EventcommandSet : LogicBlock
	{
		public Variable EventIn;
		public Variable commandIn;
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
			EventIn.command = (System.Boolean) commandIn.Value;
			// EventOut is filled before the trigger, so the next block receives the changed Event.
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
