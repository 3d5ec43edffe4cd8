/*
 * Sets the shift flag of the UnityEngine.Event in EventIn from the Boolean in shiftIn. It then
 * outputs the same, now changed, Event through EventOut before calling ActivateTrigger with no
 * name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets shift (Boolean) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("shift","UnityEngine/Event",ParentName="Event Set")]
	public class EventshiftSet : LogicBlock
	{
		public Variable EventIn;
		public Variable shiftIn;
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
			// Null and non-Event inputs both fail here, so on the Error path nothing is changed
			// and EventOut is not written.
			var EventIn = this.EventIn.Value as UnityEngine.Event;
			if (EventIn == null)
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			EventIn.shift = (System.Boolean) shiftIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
