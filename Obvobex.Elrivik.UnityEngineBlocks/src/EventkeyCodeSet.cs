/*
 * Replaces the keyCode of the UnityEngine.Event from EventIn with the KeyCode in keyCodeIn, and
 * passes the same Event on via EventOut before calling ActivateTrigger with no name. Without an
 * Event, Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("keyCode","UnityEngine/Event",ParentName="Event Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets keyCode (KeyCode) property of Event")]
	public class EventkeyCodeSet : LogicBlock
	{
		public Variable EventIn;
		public Variable keyCodeIn;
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
			// The cast is not guarded, so a value it cannot convert is not routed to Error.
			EventIn.keyCode = (UnityEngine.KeyCode) keyCodeIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
