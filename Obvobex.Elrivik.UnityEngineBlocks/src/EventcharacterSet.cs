/*
 * Assigns the Char held by characterIn to the character field of the UnityEngine.Event in EventIn,
 * and forwards that Event through EventOut. An input that is not an Event fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets character (Char) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("character","UnityEngine/Event",ParentName="Event Set")]
	public class EventcharacterSet : LogicBlock
	{
		public Variable EventIn;
		public Variable characterIn;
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
			EventIn.character = (System.Char) characterIn.Value;
			// Event is a class, so EventOut carries the very object that was changed. Any other
			// holder of it sees the new character too.
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
