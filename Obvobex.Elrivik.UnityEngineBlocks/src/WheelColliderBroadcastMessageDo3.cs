/*
 * Calls BroadcastMessage on the input WheelCollider with the given method name and options. It
 * then echoes those inputs to the outputs along with the collider itself. A missing collider takes
 * the Error path instead: the message is set, the Error trigger fires and the outputs keep
 * whatever they held before.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("WheelCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do")]
	public class WheelColliderBroadcastMessageDo3 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(WheelCollider), Name = "WheelCollider Instance")]
		public Variable WheelColliderIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		[Parameter(VariableType.Out, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// The Error trigger is registered here so the null-collider path below can fire it by
			// name.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var collider = WheelColliderIn.Value as WheelCollider;
			// Unity's overloaded equality also treats a destroyed collider as null, so destroyed
			// instances take this path too. A value that isn't a WheelCollider does as well,
			// because the as cast yields null.
			if (collider == null)
			{
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			
			// Unity invokes the named method on every component of this object and its children.
			// The options value decides whether a missing receiver is reported.
			collider.BroadcastMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = collider;
			base.ActivateTrigger();
		}
	}
}
