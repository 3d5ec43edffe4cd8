/*
 * Calls GetComponentsInParent with a Type on a BoxCollider2D from a visual logic block. When the
 * collider input is missing, In writes an error message and fires Error, leaving result and tOut
 * untouched. Otherwise it stores the components found on the collider's GameObject and its
 * ancestors in result, copies t to tOut and fires the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	[VisualLogicBlockDescription("BoxCollider2D.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class BoxCollider2DGetComponentsInParentDo : LogicBlock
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
			
			// Without includeInactive, Unity leaves out inactive GameObjects in the parent chain.
			result.Value = instance.GetComponentsInParent((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}
}
