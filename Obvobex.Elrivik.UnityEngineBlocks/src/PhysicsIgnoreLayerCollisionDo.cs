/*
 * Sets whether collisions between two physics layers are ignored, using the layer numbers and the
 * flag from input variables. In applies the setting, echoes all three inputs to the outputs, and
 * fires the default trigger and then the custom triggers. GetUseCustomTriggers enables those
 * custom triggers by returning true.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Physics.IgnoreLayerCollision()\r\n\r\nInput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n - ignore (Boolean)\r\n\r\nOutput parameters:\r\n - layer1 (Int32)\r\n - layer2 (Int32)\r\n - ignore (Boolean)\r\n")]
	[VisualLogicBlock("IgnoreLayerCollision", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsIgnoreLayerCollisionDo : LogicBlock
	{
		public Variable layer1In;

		public Variable layer1Out;

		public Variable layer2In;

		public Variable layer2Out;

		public Variable ignoreIn;

		public Variable ignoreOut;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The three unboxing casts throw on null or on a value of another type, before
			// anything is applied or echoed.
			Physics.IgnoreLayerCollision((int)this.layer1In.Value, (int)this.layer2In.Value, (bool)this.ignoreIn.Value);
			this.layer1Out.Value = this.layer1In.Value;
			this.layer2Out.Value = this.layer2In.Value;
			this.ignoreOut.Value = this.ignoreIn.Value;
			this.ActivateTrigger();
			base.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
