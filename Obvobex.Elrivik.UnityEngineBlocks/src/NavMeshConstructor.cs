/*
 * Creates a NavMesh instance and passes it to the graph through result. Construction and the
 * default trigger sit inside one catch-all block in In. Any exception during creation sets the
 * error message and fires Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	Constructor by default 
	
	Output parameters:
	 - result (Instance of NavMesh)
	 - errorMessage (String)
	
	*/

	[VisualLogicBlockAttribute ("Instance","UnityEngine/NavMesh", ParentName = "NavMesh Create")]
	[VisualLogicBlockDescription("NavMesh Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of NavMesh)\r\n - errorMessage (String)\r\n")]
	public class NavMeshConstructor : LogicBlock {
		public Variable result;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			try {
				var res = new NavMesh ();
				// result is assigned before the trigger fires, so connected blocks see the new
				// instance.
				result.Value = res;
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
} // namespace Obvobex.Elrivik.UnityEngineBlocks
