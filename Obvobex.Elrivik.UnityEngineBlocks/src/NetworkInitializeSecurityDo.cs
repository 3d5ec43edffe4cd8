/*
 * Wraps Network.InitializeSecurity as a visual logic block with no data inputs or outputs. In
 * makes the call and then activates the triggers. The Exit output is registered in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("InitializeSecurity","UnityEngine/Network",ParentName="Network Do")]
	[VisualLogicBlockDescription(@"Network.InitializeSecurity()

")]
	public class NetworkInitializeSecurityDo : LogicBlock
	{
//BEGIN INSERT YOUR CODE
	#region Custom Code
	#endregion
//END INSERT YOUR CODE
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			return;
		}
		[EntryTrigger()]
		public void In()
		{
			// If this call throws, neither ActivateTrigger nor ActivateCustomTriggers runs.
			Network.InitializeSecurity();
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
