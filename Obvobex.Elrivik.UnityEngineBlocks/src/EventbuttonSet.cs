/*
 * Stores the Int32 in buttonIn as the button number of the UnityEngine.Event taken from EventIn.
 * It then hands the same Event to EventOut before calling ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("button","UnityEngine/Event",ParentName="Event Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets button (Int32) property of Event")]
	public class EventbuttonSet : LogicBlock
	{
		public Variable EventIn;
		public Variable buttonIn;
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
			// A null input and a non-Event object both come out of `as` as null, and both end on
			// Error with the same message.
			var EventIn = this.EventIn.Value as UnityEngine.Event;
			if (EventIn == null)
			{
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			EventIn.button = (System.Int32) buttonIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
