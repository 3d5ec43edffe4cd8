/*
 * Provides Network.logLevel, a NetworkLogLevel value, as an output through a get-value callback,
 * with no entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return logLevel (NetworkLogLevel) property of Network")]
	[VisualLogicBlock("logLevel", @"UnityEngine/Network", ParentName = @"Network Get")]
	public class NetworklogLevelGet : LogicBlock {
		/// <summary>
		/// The callback is referenced here by its method name as a string.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "logLevelOut_onGetValue")]
		public Variable logLevel;
		public void logLevelOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Network.logLevel;
		}
	}
}
