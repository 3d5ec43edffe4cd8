/*
 * Overwrites the commandName of the UnityEngine.Event from EventIn with the string in
 * commandNameIn, then publishes the same Event on EventOut. A missing Event sends the block down
 * the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets commandName (String) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("commandName","UnityEngine/Event",ParentName="Event Set")]
	public class EventcommandNameSet : LogicBlock
	{
		public Variable EventIn;
		public Variable commandNameIn;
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
			// A reference cast lets a null commandNameIn through as null, so the name can be
			// cleared. A non-string value is not caught and never reaches Error.
			EventIn.commandName = (System.String) commandNameIn.Value;
			EventOut.Value = EventIn;
			ActivateTrigger();
		}
	}
}
