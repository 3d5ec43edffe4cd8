/*
 * Calls GetComponentsInChildren with a Type on a BoxCollider2D from a visual logic block. An
 * unusable collider input goes to Error with a message, and In returns before writing result or
 * tOut. Otherwise In stores the found components in result, copies t to tOut and fires the
 * parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	[VisualLogicBlockDescription("BoxCollider2D.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class BoxCollider2DGetComponentsInChildrenDo : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OUT, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.OUT, typeof(Component[]), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
		public void In()
		{
			UnityEngine.BoxCollider2D instance = BoxCollider2DIn.Value as UnityEngine.BoxCollider2D;
			if (instance == null)
			{
				this.errorMessage.Value = "BoxCollider2D Instance is NULL";
		        ActivateTrigger("Error");
			    return;
			}
			
			// This overload searches the collider's GameObject and its descendants but skips
			// inactive GameObjects, because includeInactive defaults to false.
			result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
}
