/*
 * Provides Network.incomingPassword, a string, as an output through a get-value callback, with no
 * entry trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;
using Obvobex.Elrivik.UnityEngineBlocks;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return incomingPassword (String) property of Network")]
	[VisualLogicBlock("incomingPassword", @"UnityEngine/Network", ParentName = @"Network Get")]
	public class NetworkincomingPasswordGet : LogicBlock {
		/// <summary>
		/// The callback is referenced by its name as a string, so renaming one without the other
		/// leaves them unmatched.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "incomingPasswordOut_onGetValue")]
		public Variable incomingPassword;
		public void incomingPasswordOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Network.incomingPassword;
		}
	}
}
