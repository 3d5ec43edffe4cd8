/*
 * Returns the instance ID of the input WheelCollider as an int output. When the input is null,
 * destroyed or not a WheelCollider, it sets the error message and fires the Error trigger without
 * touching the result.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	[VisualLogicBlockDescription("WheelCollider.GetInstanceID()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class WheelColliderGetInstanceIDDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(WheelCollider), Name = "WheelCollider Instance")]
		public Variable WheelColliderIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var collider = WheelColliderIn.Value as WheelCollider;
			// Returning here skips writing the result, so the ID from an earlier run can remain in
			// the output after an error.
			if (collider == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// The instance ID identifies this object among the loaded objects of the current
			// session.
			this.result.Value = collider.GetInstanceID();
			base.ActivateTrigger();
		}
	}
}
