/*
 * Wraps the three-argument Collider2D.SendMessageUpwards as a logic block. On entry it checks the
 * collider. When the collider is present, the named method is invoked with value on components of
 * the collider's GameObject and then on each of its ancestors, and methodName, value and options
 * are echoed to their outputs. The collider itself goes to result before the argumentless
 * ActivateTrigger is called. When it is missing, the error message is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Collider2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Collider2D Instance (Collider2D)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Do")]
	[System.Obsolete]
	public class Collider2DSendMessageUpwardsDo : LogicBlock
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

		[Parameter(VariableType.ValueIn, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.ValueOut, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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
			// Every ancestor up to the hierarchy root is searched, so one call can run the method
			// on several objects; options controls whether finding no receiver logs an error.
			collider2D.SendMessageUpwards(
				(string)this.methodNameIn.Value, 
				this.valueIn.Value, 
				(SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = collider2D;
			base.ActivateTrigger();
		}
	}
}
