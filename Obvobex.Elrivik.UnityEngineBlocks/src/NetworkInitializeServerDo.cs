/*
 * Wraps Network.InitializeServer(connections, listenPort, useNat) as a visual logic block. In
 * casts the three inputs, stores the returned NetworkConnectionError in result, mirrors each input
 * to its Out variable, and then activates the triggers. OnInitializeDefaultData registers the
 * single Exit output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("InitializeServer","UnityEngine/Network",ParentName="Network Do")]
	[VisualLogicBlockDescription(@"Network.InitializeServer()

Input parameters:
 - connections (Int32)
 - listenPort (Int32)
 - useNat (Boolean)

Output parameters:
 - connections (Int32)
 - listenPort (Int32)
 - useNat (Boolean)
 - result (NetworkConnectionError)
")]
	public class NetworkInitializeServerDo : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable connectionsIn;
		public Variable connectionsOut;
		public Variable listenPortIn;
		public Variable listenPortOut;
		public Variable useNatIn;
		public Variable useNatOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// Each cast unboxes exactly, so connectionsIn and listenPortIn must hold Int32 and
			// useNatIn must hold Boolean. A port stored as the string "25000" would throw. If the
			// call throws, the Out copies and the triggers are skipped.
			result.Value = Network.InitializeServer((Int32) connectionsIn.Value, (Int32) listenPortIn.Value, (Boolean) useNatIn.Value);
			connectionsOut.Value = connectionsIn.Value;
			listenPortOut.Value = listenPortIn.Value;
			useNatOut.Value = useNatIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			return;
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
