/*
 * Reads the capsLock flag from a UnityEngine.Event in EventIn and writes it to capslockOut. When
 * EventIn holds nothing usable, the text "Event is NULL" goes to errorMessage and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("capsLock","UnityEngine/Event",ParentName="Event Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return capsLock (Boolean) property of Event")]
	public class EventcapsLockGet : LogicBlock
	{
		public Variable EventIn;
		public Variable capslockOut;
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
				// The message is stored before Error is activated, so blocks on that branch can
				// already read it.
				errorMessage.Value = "Event is NULL";
				ActivateTrigger("Error");
				return;
			}
			capslockOut.Value = EventIn.capsLock;
			ActivateTrigger();
		}
	}
}
