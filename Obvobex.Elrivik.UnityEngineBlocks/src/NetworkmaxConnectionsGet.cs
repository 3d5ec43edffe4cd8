/*
 * Exposes Network.maxConnections as a readable Int32 variable. The value is supplied on demand by
 * the delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maxConnections","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return maxConnections (Int32) property of Network")]
	public class NetworkmaxConnectionsGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="maxConnectionsOut_onGetValue")]
		public Variable maxConnections;
		/// <summary>
		/// Linked by the ParameterEvents name string. It returns the current static value on each
		/// read and stores nothing in the field.
		/// </summary>
		public void maxConnectionsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.maxConnections;
			return;
		}
	}
}
