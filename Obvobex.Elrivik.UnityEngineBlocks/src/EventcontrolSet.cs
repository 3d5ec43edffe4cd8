/*
 * Writes the Boolean from controlIn into the control flag of the UnityEngine.Event held by
 * EventIn, then outputs that Event through EventOut. Without an Event, it reports through
 * errorMessage and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("control","UnityEngine/Event",ParentName="Event Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets control (Boolean) property of Event")]
	public class EventcontrolSet : LogicBlock
	{
		public Variable EventIn;
		public Variable controlIn;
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
			EventIn.control = (System.Boolean) controlIn.Value;
			// The Event was changed in place, so EventOut and EventIn refer to one object rather
			// than a before and an after copy.
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
