/*
 * Wraps Collider2D.GetComponents(Type) as a logic block: the entry trigger checks the collider
 * input, calls GetComponents with the type input, stores the returned array in result, echoes the
 * type and calls the argumentless ActivateTrigger; a missing collider instead sets the error
 * message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.GetComponents()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DGetComponentsDo : LogicBlock
	{
		public Variable Collider2DIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.ValueOut, typeof(Type), Name = "type")]
		public Variable typeOut;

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
			// The as cast turns a non-Collider2D value into null, and Unity's overloaded == also
			// treats a destroyed collider as null, so both cases reach the Error branch.
			Collider2D collider2D = this.Collider2DIn.Value as Collider2D;
			if (collider2D == null)
			{
				this.errorMessage.Value = "Collider2D Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			this.result.Value = collider2D.GetComponents((Type)this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}
	}
}
