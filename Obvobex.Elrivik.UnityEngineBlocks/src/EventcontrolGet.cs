/*
 * Reads the control flag from a UnityEngine.Event in EventIn into controlOut as a Boolean. When
 * EventIn holds no Event, the block sets a fixed errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return control (Boolean) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("control","UnityEngine/Event",ParentName="Event Get")]
	public class EventcontrolGet : LogicBlock
	{
		public Variable EventIn;
		public Variable controlOut;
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
				// Set ahead of ActivateTrigger, so handlers on the Error branch find the text
				// already there.
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			controlOut.Value = EventIn.control;
			ActivateTrigger();
		}
	}
}
