/*
 * Getter block that exposes Network.isClient as a Boolean variable. The value is filled in by the
 * delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isClient","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return isClient (Boolean) property of Network")]
	public class NetworkisClientGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="isClientOut_onGetValue")]
		public Variable isClient;
		/// <summary>
		/// Matched by the name string in ParameterEvents. It reads Network.isClient at the moment
		/// the variable is requested.
		/// </summary>
		public void isClientOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.isClient;
			return;
		}
	}
}
