/*
 * Wraps Rigidbody.SetMaxAngularVelocity as a block. In checks the rigidbody and applies the limit
 * from aIn. It then copies aIn to aOut and the rigidbody to result before firing Exit. A missing
 * rigidbody goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Rigidbody.SetMaxAngularVelocity()
	//
	// Input parameters:
	//  Rigidbody Instance (Rigidbody)
	//  a (Single)
	//
	// Output parameters:
	//  a (Single)
	[VisualLogicBlockDescriptionAttribute("Rigidbody.SetMaxAngularVelocity()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - a (Single)\r\n\r\nOutput parameters:\r\n - a (Single)\r\n")]
	[VisualLogicBlockAttribute("SetMaxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]	
	public class RigidbodySetMaxAngularVelocityDo: LogicBlock
	{
		public Variable RigidbodyIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable aIn;
		public Variable aOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			Rigidbody inValue = RigidbodyIn.Value as Rigidbody;
			if(inValue == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// The limit is applied before the outputs are set, so if the cast throws, neither
				// aOut nor result changes and no trigger fires.
				inValue.SetMaxAngularVelocity((Single)aIn.Value);
				// Copies aIn's stored object, so aOut matches the value just applied.
				aOut.Value = aIn.Value;
				result.Value = inValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
