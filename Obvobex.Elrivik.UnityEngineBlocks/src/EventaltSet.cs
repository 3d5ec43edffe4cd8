/*
 * Writes the Boolean in altIn onto the alt flag of the UnityEngine.Event from EventIn, and passes
 * that same Event on through EventOut. A missing or non-Event input sets errorMessage and fires
 * Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets alt (Boolean) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("alt","UnityEngine/Event",ParentName="Event Set")]
	public class EventaltSet : LogicBlock
	{
		public Variable EventIn;
		public Variable altIn;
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
			// The cast has no guard, so a value that is not a bool is not caught here and never
			// reaches the Error trigger.
			EventIn.alt = (System.Boolean) altIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
