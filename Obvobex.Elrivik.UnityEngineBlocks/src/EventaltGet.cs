/*
 * Copies the alt flag of a UnityEngine.Event from EventIn into altOut, then calls ActivateTrigger
 * with no name. A missing or non-Event input instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("alt","UnityEngine/Event",ParentName="Event Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return alt (Boolean) property of Event")]
	public class EventaltGet : LogicBlock
	{
		public Variable EventIn;
		public Variable altOut;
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
			// The local shadows the field. `as` yields null for an empty input and for an object
			// of another type alike.
			var EventIn = this.EventIn.Value as UnityEngine.Event;
			if (EventIn == null)
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			altOut.Value = EventIn.alt;
			ActivateTrigger();
		}
	}
}
