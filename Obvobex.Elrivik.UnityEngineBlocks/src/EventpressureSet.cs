/*
 * Stores the Single from pressureIn as the pressure of the UnityEngine.Event in EventIn, and
 * publishes that Event on EventOut. When EventIn holds no Event, the block reports Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets pressure (Single) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("pressure","UnityEngine/Event",ParentName="Event Set")]
	public class EventpressureSet : LogicBlock
	{
		public Variable EventIn;
		public Variable pressureIn;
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
			// No range check is made here, so whatever float arrives is written as given. A value
			// the cast rejects is not routed to Error.
			EventIn.pressure = (System.Single) pressureIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
