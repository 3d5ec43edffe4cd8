/*
 * Exposes Unity's Application.internetReachability, a NetworkReachability value, as an output read
 * fresh whenever the get handler is called.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("internetReachability", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return internetReachability (NetworkReachability) property of Application")]
	public class ApplicationinternetReachabilityGet : LogicBlock
	{
		/// <summary>
		/// The delegate string is tied to the handler's name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "internetReachabilityOut_onGetValue")]
		public Variable internetReachability;

		public void internetReachabilityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Application.internetReachability;
		}
	}
}
