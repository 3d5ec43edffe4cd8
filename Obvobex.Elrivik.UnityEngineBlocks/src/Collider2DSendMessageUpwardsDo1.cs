/*
 * Wraps the two-argument Collider2D.SendMessageUpwards. After validating the collider, it sends
 * the named method with value to the collider's GameObject and all its ancestors, echoes
 * methodName and value, stores the collider in result and calls the argumentless ActivateTrigger.
 * A missing collider sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable Collider2DIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.ValueIn, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.ValueOut, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.ValueIn, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.ValueOut, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast sends both null and non-collider values to the Error branch below rather
			// than throwing.
			Collider2D collider2D = this.Collider2DIn.Value as Collider2D;
			if (collider2D == null)
			{
				this.errorMessage.Value = "Collider2D Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// There is no options argument, so Unity applies RequireReceiver and logs an error if
			// neither the object nor any ancestor has the method.
			collider2D.SendMessageUpwards(
				(string)this.methodNameIn.Value, 
				this.valueIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = collider2D;
			base.ActivateTrigger();
		}
	}
}
