/*
 * Takes the Int32 from clickCountIn and stores it as the clickCount of the UnityEngine.Event in
 * EventIn. It then passes that Event to EventOut and calls ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets clickCount (Int32) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("clickCount","UnityEngine/Event",ParentName="Event Set")]
	public class EventclickCountSet : LogicBlock
	{
		public Variable EventIn;
		public Variable clickCountIn;
		public Variable EventOut;
		[Parameter(VariableType.ExpectValue, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		#region OnInitializeDefaultData

/// <summary>
/// Both trigger names are registered up front. In activates "Error" by that exact string, so a
/// rename must change both places.
/// </summary>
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
			EventIn.clickCount = (System.Int32) clickCountIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
