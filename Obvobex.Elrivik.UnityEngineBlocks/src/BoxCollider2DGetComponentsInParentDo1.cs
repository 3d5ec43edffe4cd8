/*
 * Calls GetComponentsInParent with a Type and an includeInactive flag on a BoxCollider2D from a
 * visual logic block. In rejects an unusable collider input with an error message and the Error
 * trigger. Otherwise it searches the collider's GameObject and its ancestors, stores the array in
 * result, copies t and the flag to their outputs and fires the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlockDescription("BoxCollider2D.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - BoxCollider2D Instance (BoxCollider2D)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/BoxCollider2D", ParentName = "[Inherited] BoxCollider2D Do")]
	public class BoxCollider2DGetComponentsInParentDo1 : LogicBlock
	{
		public Variable BoxCollider2DIn;
		[Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.IN, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.OUT, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.IN, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.OUT, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
			// as gives null for an empty or wrong-typed input, and Unity's == treats a destroyed
			// collider as null as well.
			UnityEngine.BoxCollider2D instance = BoxCollider2DIn.Value as UnityEngine.BoxCollider2D;
			if (instance == null)
			{
				this.errorMessage.Value = "BoxCollider2D Instance is NULL";
		        ActivateTrigger("Error");
			    return;
			}
			
			// True also includes components on inactive ancestors. The flag input must hold a
			// bool, because unboxing null or another type throws.
			result.Value = instance.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}
	}
}
