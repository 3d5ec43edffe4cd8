/*
 * Reads worldCenterOfMass from the Rigidbody2D in Rigidbody2DIn into worldcenterofmassOut, or
 * reports a missing body through errorMessage and the Error trigger. Unlike centerOfMass, this
 * Unity property is in world space.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldCenterOfMass", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return worldCenterOfMass (Vector2) property of Rigidbody2D")]
	public class Rigidbody2DworldCenterOfMassGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable worldcenterofmassOut;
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
			// The Vector2 is copied at read time, so moving the body later does not change the
			// output until In runs again.
			worldcenterofmassOut.Value = rigidbody2D.worldCenterOfMass;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
