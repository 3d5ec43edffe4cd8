/*
 * Passes the 3D rigidbody reference found on a Rigidbody2D to rigidbodyOut. A missing body is
 * reported through errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock("rigidbody", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Rigidbody2D")]
	[Obsolete]
	public class Rigidbody2DrigidbodyGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
			// Input that is not a Rigidbody2D, including a 3D Rigidbody, casts to null and goes to
			// Error.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// A null result from the property is forwarded as is, and the success trigger
				// still fires.
				rigidbodyOut.Value = temp_rigidbody2d.rigidbody;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
