/*
 * Reads the friction of a PhysicsMaterial2D into frictionOut. A null input, a value of another
 * type (through the as cast) or a destroyed material sets the error text and fires Error;
 * otherwise the float is published before the parameterless trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return friction (Single) property of PhysicsMaterial2D")]
	[VisualLogicBlock("friction", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Get")]
	public class PhysicsMaterial2DfrictionGet : LogicBlock {

		public Variable PhysicsMaterial2DIn;
		public Variable frictionOut;

		/// <summary>
		/// Only the error path writes this, so after a success it still holds any earlier message.
		/// </summary>
		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{

			UnityEngine.PhysicsMaterial2D physicsMaterial2D = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			bool isNotNull = (UnityEngine.Object)physicsMaterial2D != (UnityEngine.Object)null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(isNotNull)
				{
					frictionOut.Value = physicsMaterial2D.friction;

					ActivateTrigger();
				}
			}
		}
	}
}
