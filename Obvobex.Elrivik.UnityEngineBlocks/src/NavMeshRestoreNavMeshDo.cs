/*
 * Calls NavMesh.RestoreNavMesh when In fires, then fires the default trigger and any custom
 * triggers. It takes no inputs and produces no outputs.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	NavMesh.RestoreNavMesh()
	*/

	[VisualLogicBlock("RestoreNavMesh", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescriptionAttribute("NavMesh.RestoreNavMesh()\r\n\r\n")]
	public class NavMeshRestoreNavMeshDo : LogicBlock {
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// This is a static call, so no instance or input is needed.
			NavMesh.RestoreNavMesh();
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
