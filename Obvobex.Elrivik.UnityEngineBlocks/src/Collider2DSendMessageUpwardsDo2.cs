/*
 * Wraps the single-argument Collider2D.SendMessageUpwards: a missing collider sets the error
 * message and fires Error; otherwise the named method is called with no argument on the collider's
 * GameObject and its ancestors, methodName is echoed, the collider goes to result and the
 * argumentless ActivateTrigger is called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable Collider2DIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Collider2D collider2D = this.Collider2DIn.Value as Collider2D;
			if (collider2D == null)
			{
				this.errorMessage.Value = "Collider2D Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// No value and no options are passed, so RequireReceiver applies and an error is
			// logged if nothing up the hierarchy has the method.
			collider2D.SendMessageUpwards((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = collider2D;
			base.ActivateTrigger();
		}
	}
}
