/*
 * Copies the commandName string of a UnityEngine.Event from EventIn to commandnameOut, then calls
 * ActivateTrigger with no name. A missing Event instead sets errorMessage and activates Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return commandName (String) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("commandName","UnityEngine/Event",ParentName="Event Get")]
	public class EventcommandNameGet : LogicBlock
	{
		public Variable EventIn;
		public Variable commandnameOut;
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
			// Whatever string the Event holds, an empty one included, is passed on as it is; its
			// content is not checked.
			commandnameOut.Value = EventIn.commandName;
			ActivateTrigger();
		}
	}
}
