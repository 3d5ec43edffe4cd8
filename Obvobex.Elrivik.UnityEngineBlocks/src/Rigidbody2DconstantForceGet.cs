/*
 * Looks up the constantForce reference on a Rigidbody2D and publishes it on constantforceOut. A
 * null input diverts to Error with a fixed message. The System using is needed for the Obsolete
 * attribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Rigidbody2D")]
	[VisualLogicBlock("constantForce", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DconstantForceGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
			// A value of another component type also casts to null here. It is reported with the
			// same "Rigidbody2D is NULL" text.
			Rigidbody2D temp_rigidbody2d = Rigidbody2DIn.Value as Rigidbody2D;
			bool temp_is_not_null = (temp_rigidbody2d != null);
			if (!temp_is_not_null) {
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// Whatever the property returns, including null, is stored as is. The success
				// trigger still fires.
				constantforceOut.Value = temp_rigidbody2d.constantForce;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
