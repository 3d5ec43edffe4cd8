/*
 * Returns the instance ID of a NavMesh object given as input. In casts the input to NavMesh. A
 * null or wrong-typed value sets the error message and fires Error. Otherwise result receives the
 * ID before the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	NavMesh.GetInstanceID()
	
	Input parameters:
	 - NavMesh Instance (NavMesh)
	
	Output parameters:
	 - result (Int32)
	
	*/

	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Do")]
	[VisualLogicBlockDescriptionAttribute("NavMesh.GetInstanceID()\r\n\r\nInput parameters:\r\n - NavMesh Instance (NavMesh)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class NavMeshGetInstanceIDDo : LogicBlock {
		public Variable NavMeshIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			var navMesh = this.NavMeshIn.Value as NavMesh;
			if (navMesh == null) {
				errorMessage.Value = "NavMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This line is reached only for a non-null NavMesh, so the call never sees null.
			result.Value = navMesh.GetInstanceID();
			
			ActivateTrigger();
		}
	}
}
