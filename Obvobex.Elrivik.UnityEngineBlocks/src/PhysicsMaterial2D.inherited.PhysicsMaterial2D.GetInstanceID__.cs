/*
 * Returns the instance ID of a PhysicsMaterial2D as an int. A null, destroyed or wrongly typed
 * input sets the error text and fires Error; otherwise result is written before the parameterless
 * trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// [Obsolete] makes the compiler warn at any direct reference to this type; it does not change
	/// what In does.
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/PhysicsMaterial2D", ParentName = "[Inherited] PhysicsMaterial2D Do")]
	[VisualLogicBlockDescription(@"PhysicsMaterial2D.GetInstanceID()

Input parameters:
 - PhysicsMaterial2D Instance (PhysicsMaterial2D)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class PhysicsMaterial2DGetInstanceIDDo : LogicBlock
	{
		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			PhysicsMaterial2D instance = (PhysicsMaterial2DIn.Value as PhysicsMaterial2D);

			// PhysicsMaterial2D derives from UnityEngine.Object, so this comparison uses Unity's
			// overloaded equality and treats a destroyed material as null without an explicit
			// cast.
			if (instance == null)
			{
				errorMessage.Value = "PhysicsMaterial2D Instance is NULL";

				ActivateTrigger("Error");

				return;
			}

			result.Value = instance.GetInstanceID();

			this.ActivateTrigger();
		}
	}
}
