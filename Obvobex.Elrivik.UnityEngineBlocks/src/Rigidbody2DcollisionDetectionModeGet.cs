/*
 * Reads collisionDetectionMode, a CollisionDetectionMode2D value, from the incoming Rigidbody2D
 * into collisiondetectionmodeOut. A null or non-Rigidbody2D input writes errorMessage and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("collisionDetectionMode", "UnityEngine/Rigidbody2D", ParentName="Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return collisionDetectionMode (CollisionDetectionMode2D) property of Rigidbody2D")]
	public class Rigidbody2DcollisionDetectionModeGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable collisiondetectionmodeOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// Because the mode is an enum value, what is stored is a snapshot. If the body's
				// mode changes later, this output keeps the old value until In is triggered again.
				collisiondetectionmodeOut.Value = temp_rigidbody2d.collisionDetectionMode;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
