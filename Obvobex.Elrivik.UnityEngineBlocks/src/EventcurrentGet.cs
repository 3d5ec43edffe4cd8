/*
 * Publishes Event.current as a value with no triggers. Each read of current runs
 * currentOut_onGetValue, which supplies whatever event is current at that moment.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Return current (Event) property of Event
	/// </summary>
	[VisualLogicBlockDescription("Return current (Event) property of Event")]
	[VisualLogicBlock("current", "UnityEngine/Event", ParentName="Event Get")]
	public class EventcurrentGet : LogicBlock
	{
		/// <summary>
		/// The handler is bound through this string, which must keep matching the method name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "currentOut_onGetValue")]
		public Variable current; 
		
		public void currentOut_onGetValue(VariableEventArgs args)
		{
				args.variableValue = Event.current;
		}
	}
}
