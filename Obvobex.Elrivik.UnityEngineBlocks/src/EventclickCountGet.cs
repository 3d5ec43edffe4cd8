/*
 * Reads the clickCount integer from a UnityEngine.Event held in EventIn and writes it to
 * clickcountOut before calling ActivateTrigger with no name. Without an Event, the block fills
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return clickCount (Int32) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("clickCount","UnityEngine/Event",ParentName="Event Get")]
	public class EventclickCountGet : LogicBlock
	{
		public Variable EventIn;
		/// <summary>
		/// Receives the count as an Int32. On the Error path it is not written.
		/// </summary>
		public Variable clickcountOut;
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
			clickcountOut.Value = EventIn.clickCount;
			ActivateTrigger();
		}
	}
}
