/*
 * Wraps the list-filling overload of Collider2D.GetComponents: on entry it validates the collider,
 * lets Unity write the matching components into the list the caller supplies, and passes both the
 * type and that same list object through to the outputs before calling the argumentless
 * ActivateTrigger. No array is created here; the list that comes in is the one that goes out.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.GetComponents()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DGetComponentsDo1 : LogicBlock
	{
		public Variable Collider2DIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.ValueOut, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.ValueIn, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;

		[Parameter(VariableType.ValueOut, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;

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
			// Unity writes into the given list object, which is why resultsOut can simply take
			// resultsIn's value below.
			collider2D.GetComponents((Type)this.typeIn.Value, (List<Component>)this.resultsIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			this.resultsOut.Value = this.resultsIn.Value;
			// result receives the collider itself, not the components that were found.
			this.result.Value = collider2D;
			base.ActivateTrigger();
		}
	}
}
