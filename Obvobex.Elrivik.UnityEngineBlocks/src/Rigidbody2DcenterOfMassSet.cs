/*
 * Assigns the Vector2 from centerOfMassIn to centerOfMass on the Rigidbody2D in Rigidbody2DIn and
 * forwards that body on Rigidbody2DOut. A missing body sends control to Error with a message and
 * skips both the write and the output.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets centerOfMass (Vector2) property of Rigidbody2D")]
	[VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	public class Rigidbody2DcenterOfMassSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable centerOfMassIn;
		public Variable Rigidbody2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		#pragma warning disable 628	
		[EntryTrigger]
		public void In()
		{
			var rigidbody2D = Rigidbody2DIn.Value as Rigidbody2D;
			var isNotNull = rigidbody2D != null;
			if (!isNotNull)
			{
			errorMessage.Value = "Rigidbody2D is NULL";
			ActivateTrigger("Error");
			return;
			}
			else if (isNotNull)
			{
			// Only the body is null-checked here; the Vector2 cast has no guard and does not lead
			// to Error.
			rigidbody2D.centerOfMass = (Vector2)centerOfMassIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
