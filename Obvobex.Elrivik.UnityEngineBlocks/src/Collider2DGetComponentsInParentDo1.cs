/*
 * Wraps Collider2D.GetComponentsInParent(Type, bool) as a logic block. On entry it rejects a
 * missing collider through the Error trigger with a message. Otherwise it searches the collider's
 * GameObject and its ancestors for components of type t, stores the array in result, echoes t and
 * includeInactive to their outputs, and calls the argumentless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DGetComponentsInParentDo1 : LogicBlock
	{
		public Variable Collider2DIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.ValueOut, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.ValueIn, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.ValueOut, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.ValueOut, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Collider2D collider2D = this.Collider2DIn.Value as Collider2D;
			if (collider2D == null)
			{
				this.errorMessage.Value = "Collider2D Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// includeInactive is unboxed with a direct cast, so an unset (null) value throws
			// NullReferenceException instead of defaulting to false; when true, components on
			// inactive objects are included in the search.
			this.result.Value = collider2D.GetComponentsInParent((Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
			this.tOut.Value = this.tIn.Value;
			this.includeInactiveOut.Value = this.includeInactiveIn.Value;
			base.ActivateTrigger();
		}
	}
}
