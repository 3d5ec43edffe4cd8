/*
 * Exposes Network.connectionTesterIP as a readable String variable of a getter block. The value is
 * supplied on demand through the delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return connectionTesterIP (String) property of Network")]
	[VisualLogicBlock("connectionTesterIP","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkconnectionTesterIPGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="connectionTesterIPOut_onGetValue")]
		public Variable connectionTesterIP;
		/// <summary>
		/// Bound by the name string in ParameterEvents, so renaming this method breaks the link. It
		/// reads the static property on every call instead of keeping it in the field.
		/// </summary>
		public void connectionTesterIPOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.connectionTesterIP;
			return;
		}
	}
}
