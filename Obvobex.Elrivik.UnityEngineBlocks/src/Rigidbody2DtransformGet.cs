/*
 * Reads the transform of the incoming Rigidbody2D into transformOut. A null or non-Rigidbody2D
 * input writes "Rigidbody2D is NULL" to errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return transform (Transform) property of Rigidbody2D")]
	[VisualLogicBlock("transform", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
	[Obsolete]
	public class Rigidbody2DtransformGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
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
				// This text is the same for an empty input, a destroyed body and a value of the
				// wrong type.
				errorMessage.Value = "Rigidbody2D is NULL";
				ActivateTrigger("Error");
				return;
			} else if (temp_is_not_null == true) {
				// The success trigger fires only after transformOut is written, so anything it
				// starts reads this call's transform.
				transformOut.Value = temp_rigidbody2d.transform;
				ActivateTrigger();
				return;
			}
			// if false, no output port is fired
		}
	}
}
