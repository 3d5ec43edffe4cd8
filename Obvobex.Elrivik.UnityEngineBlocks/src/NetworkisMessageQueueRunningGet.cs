/*
 * Exposes Network.isMessageQueueRunning as a readable Boolean variable. The value is produced on
 * demand by the delegate named in the ParameterEvents attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isMessageQueueRunning (Boolean) property of Network")]
	[VisualLogicBlock("isMessageQueueRunning","UnityEngine/Network",ParentName="Network Get")]
	public class NetworkisMessageQueueRunningGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="isMessageQueueRunningOut_onGetValue")]
		public Variable isMessageQueueRunning;
		/// <summary>
		/// Bound through the ParameterEvents name string, so a rename here must be matched there.
		/// It returns the live static value on each read.
		/// </summary>
		public void isMessageQueueRunningOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.isMessageQueueRunning;
			return;
		}
	}
}
