/*
 * Setter block for Network.proxyPassword. When In runs, it casts the variable to String, writes
 * the static property, and then activates the triggers. Exit is registered at initialization.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("proxyPassword","UnityEngine/Network",ParentName="Network Set")]
	[VisualLogicBlockDescription("Sets proxyPassword (String) property of Network")]
	public class NetworkproxyPasswordSet : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public Variable proxyPassword;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// A null value passes the String cast. The write precedes the triggers, so logic run
			// from them sees the new password.
			Network.proxyPassword = (String) proxyPassword.Value;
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
