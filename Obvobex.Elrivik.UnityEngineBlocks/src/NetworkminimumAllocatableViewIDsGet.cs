/*
 * Exposes Network.minimumAllocatableViewIDs as a readable Int32 variable. The value is produced on
 * demand through the delegate that the ParameterEvents attribute names.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("minimumAllocatableViewIDs","UnityEngine/Network",ParentName="Network Get")]
	[VisualLogicBlockDescription("Return minimumAllocatableViewIDs (Int32) property of Network")]
	public class NetworkminimumAllocatableViewIDsGet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		[ParameterEvents(OnGetValueDelegate="minimumAllocatableViewIDsOut_onGetValue")]
		public Variable minimumAllocatableViewIDs;
		/// <summary>
		/// Connected to the variable only by the name string in ParameterEvents. It reads the
		/// static property anew whenever the variable is requested.
		/// </summary>
		public void minimumAllocatableViewIDsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Network.minimumAllocatableViewIDs;
			return;
		}
	}
}
