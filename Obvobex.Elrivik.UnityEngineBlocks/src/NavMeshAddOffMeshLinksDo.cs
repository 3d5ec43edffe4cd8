/*
 * Calls NavMesh.AddOffMeshLinks when In fires, then fires the default trigger followed by any
 * custom triggers. It has no inputs or outputs.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	NavMesh.AddOffMeshLinks()
	*/

	[VisualLogicBlock("AddOffMeshLinks", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescriptionAttribute("NavMesh.AddOffMeshLinks()\r\n\r\n")]
	public class NavMeshAddOffMeshLinksDo : LogicBlock {
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			NavMesh.AddOffMeshLinks();
			
			ActivateTrigger();
			// Custom triggers fire only after the NavMesh call returns.
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
