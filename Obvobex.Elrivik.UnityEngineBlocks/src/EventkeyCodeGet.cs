/*
 * Pulls the keyCode of a UnityEngine.Event from EventIn and stores it, as a KeyCode enum value, in
 * keycodeOut. A missing Event sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return keyCode (KeyCode) property of Event")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("keyCode","UnityEngine/Event",ParentName="Event Get")]
	public class EventkeyCodeGet : LogicBlock
	{
		public Variable EventIn;
		public Variable keycodeOut;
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
			// The value is boxed with its KeyCode type rather than converted to a number first.
			keycodeOut.Value = EventIn.keyCode;
			ActivateTrigger();
		}
	}
}
