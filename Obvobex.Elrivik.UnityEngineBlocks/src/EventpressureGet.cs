/*
 * Reads the pressure of a UnityEngine.Event from EventIn as a Single and writes it to pressureOut,
 * then calls ActivateTrigger with no name. A missing Event sets errorMessage and activates Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("pressure","UnityEngine/Event",ParentName="Event Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return pressure (Single) property of Event")]
	public class EventpressureGet : LogicBlock
	{
		public Variable EventIn;
		public Variable pressureOut;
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
			// An empty input and an object that is not an Event both become null here, and both
			// take the Error path.
			var EventIn = this.EventIn.Value as UnityEngine.Event;
			if (EventIn == null)
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			pressureOut.Value = EventIn.pressure;
			ActivateTrigger();
		}
	}
}
