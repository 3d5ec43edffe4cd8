/*
 * Publishes the character field of a UnityEngine.Event from EventIn on characterOut as a Char. A
 * missing input routes to the Error trigger with a fixed message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return character (Char) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("character","UnityEngine/Event",ParentName="Event Get")]
	public class EventcharacterGet : LogicBlock
	{
		public Variable EventIn;
		public Variable characterOut;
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
			// The value is written before the trigger fires, so downstream blocks see the new
			// character.
			characterOut.Value = EventIn.character;
			ActivateTrigger();
		}
	}
}
