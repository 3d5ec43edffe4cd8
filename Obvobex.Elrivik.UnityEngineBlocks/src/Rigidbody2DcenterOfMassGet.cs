/*
 * Reads the centerOfMass Vector2 of the Rigidbody2D in Rigidbody2DIn into centerofmassOut on each
 * In call. A missing body is reported through errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("centerOfMass", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return centerOfMass (Vector2) property of Rigidbody2D")]
	public class Rigidbody2DcenterOfMassGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable centerofmassOut;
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
			// Vector2 is a struct, so the output holds a copy. Later changes to the body do not
			// update it until In runs again.
			centerofmassOut.Value = rigidbody2D.centerOfMass;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
